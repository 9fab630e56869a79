/*
 * Holds one cash item: ids, label, tax value, market value, change flag and change date. The
 * category is fixed by a get-only property, the constructor sets the starting ids, and CreateCopy
 * relies on DORVAFENObjectComparer for the copy.
 */
using System;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFZahlungsmittel
{
    /// <summary>
    /// Begünstigungsfähiges Vermögen, Block C: Zahlungsmittel.
    /// </summary>
    [Serializable]
    public sealed class EFZahlungsmittelDaten :
        IEFZahlungsmittelErfassungMaskenDaten
    {
        # region public members

        # region Properties
        /// <summary>
        /// Always Zahlungsmittel; with no setter or backing field, the category cannot differ
        /// between instances.
        /// </summary>
        public ArtGegenstand ArtGegenstand { get { return ArtGegenstand.Zahlungsmittel; } }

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
        public EFZahlungsmittelDaten()
        {
            // Ids begin at -1 rather than 0; the explicit IsDirty false equals its default.
            IdGegenstand = -1;
            IdRecSet = -1;
            IsDirty = false;
        }

        /// <summary>
        /// Liefert eine tiefe Kopie des Quellobjekts.
        /// </summary>
        /// <param name="value">Quellobjekt.</param>
        /// <returns>Tiefe Kopie, </returns>
        public static EFZahlungsmittelDaten CreateCopy(EFZahlungsmittelDaten value)
        {
            // The copy itself is made by DORVAFENObjectComparer.CreateCopy; this method only supplies
            // the concrete type.
            return DORVAFENObjectComparer.CreateCopy(value);
        }

        # endregion
    }
}
