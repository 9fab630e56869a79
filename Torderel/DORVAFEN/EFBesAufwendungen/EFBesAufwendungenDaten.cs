/*
 * Holds one item of special operating expenses: ids, label, tax value, market value, change flag
 * and change date. The category is fixed by the type, the constructor sets the starting ids, and
 * copying goes through DORVAFENObjectComparer.
 */
using System;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFBesAufwendungen
{
    /// <summary>
    /// Begünstigungsfähiges Vermögen, Block B: Besondere Betriebsausgaben, Block Q: Versorgungs-Freibetrag.
    /// </summary>
    [Serializable]
    public sealed class EFBesAufwendungenDaten :
        IEFBesAufwendungenMaskenDaten
    {
        # region public members

        # region Properties
        /// <summary>
        /// Always BesondereBetriebsausgaben; the property is get-only and has no backing field, so
        /// the category is neither set nor stored per instance.
        /// </summary>
        public ArtGegenstand ArtGegenstand { get { return ArtGegenstand.BesAufwendungen; } }

        /// <summary>
        /// Änderungsdatum
        /// </summary>
        public DateTime? DatAenderung { get; set; }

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
        # endregion

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public EFBesAufwendungenDaten()
        {
            // Ids start at -1 rather than the int default 0; setting IsDirty to false repeats its
            // default.
            IdGegenstand = -1;
            IdRecSet = -1;
            IsDirty = false;
        }

        /// <summary>
        /// Liefert eine tiefe Kopie des Quellobjekts.
        /// </summary>
        /// <param name="value">Quellobjekt.</param>
        /// <returns>Tiefe Kopie, </returns>
        public static EFBesAufwendungenDaten CreateCopy(EFBesAufwendungenDaten value)
        {
            // The copy is made entirely by DORVAFENObjectComparer.CreateCopy; this wrapper only gives
            // it the concrete type.
            return DORVAFENObjectComparer.CreateCopy(value);
        }

        # endregion
    }
}
