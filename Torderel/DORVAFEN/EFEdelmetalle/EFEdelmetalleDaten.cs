/*
 * Holds one precious-metal or coin-collection item: ids, label, tax value, market value, change
 * flag and change date. The category comes from a get-only property, the constructor sets the
 * starting ids and flag, and copies are made through DORVAFENObjectComparer.
 */
using System;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFEdelmetalle
{
    /// <summary>
    /// Begünstigungsfähiges Vermögen, Block E: Edelmetalle, Münzsammlungen.
    /// </summary>
    [Serializable]
    public sealed class EFEdelmetalleDaten :
        IEFEdelmetalleErfassungMaskenDaten
    {
        # region public members

        # region Properties
        /// <summary>
        /// Computed on each read from a constant, so the category cannot be changed and needs no
        /// storage.
        /// </summary>
        public ArtGegenstand ArtGegenstand { get { return ArtGegenstand.Edelmetalle; } }

        /// <summary>
        /// Id
        /// </summary>
        public int IdGegenstand { get; set; }

        /// <summary>
        /// Id in einem RecSet.
        /// </summary>
        public int IdRecSet { get; set; }

        /// <summary>
        /// die Bezeichnung
        /// </summary>
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Flag: Wurden die Daten des Gegenstands inzwischen verändert?
        /// </summary>
        public bool IsDirty { get; set; }

        /// <summary>
        /// Der Steuerwert.
        /// </summary>
        public decimal? Steuerwert { get; set; }

        /// <summary>
        /// Der Verkehrswert.
        /// </summary>
        public decimal? Verkehrswert { get; set; }

        /// <summary>
        /// Änderungsdatum
        /// </summary>
        public DateTime? DatAenderung { get; set; }
        # endregion

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public EFEdelmetalleDaten()
        {
            // The ids start at -1 rather than 0; IsDirty is set to false explicitly, which matches
            // its default.
            IdGegenstand = -1;
            IdRecSet = -1;
            IsDirty = false;
        }

        /// <summary>
        /// Liefert eine tiefe Kopie des Quellobjekts.
        /// </summary>
        /// <param name="value">Quellobjekt.</param>
        /// <returns>Tiefe Kopie, </returns>
        public static EFEdelmetalleDaten CreateCopy(EFEdelmetalleDaten value)
        {
            // Delegates the whole copy to DORVAFENObjectComparer.CreateCopy and returns its result
            // typed as EFEdelmetalleDaten.
            return DORVAFENObjectComparer.CreateCopy(value);
        }

        # endregion
    }
}
