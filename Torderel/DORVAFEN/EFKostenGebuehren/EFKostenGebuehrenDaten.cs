/*
 * Holds one cost-and-fee item of the planning case: its ids, label, tax value and market value, a
 * change flag and date, and a flag for whether the item counts as tax-advisory costs. The category
 * is fixed by the type, the constructor sets the starting values for the ids and flags, and
 * CreateCopy hands the copying to DORVAFENObjectComparer.
 */
using System;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFKostenGebuehren
{
    /// <summary>
    /// Begünstigungsfähiges Vermögen, Block K: Kosten und Gebühren.
    /// </summary>
    [Serializable]
    public sealed class EFKostenGebuehrenDaten :
        IEFKostenGebuehrenErfassungMaskenDaten
    {
        # region public members

        # region Properties
        /// <summary>
        /// Get-only with no backing field, so every instance reports the same category and nothing
        /// can assign a different one.
        /// </summary>
        public ArtGegenstand ArtGegenstand { get { return ArtGegenstand.KostenGebuehren; } }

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
        /// Sind diese Kosten und Gebühren Steuerberatungskosten?
        /// </summary>
        public bool IsSteuerberatungskosten { get; set; }

        /// <summary>
        /// Änderungsdatum
        /// </summary>
        public DateTime? DatAenderung { get; set; }
        # endregion

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public EFKostenGebuehrenDaten()
        {
            // Both ids start at -1 instead of the int default 0; the two flags below are set to
            // false, which is also their default.
            IdGegenstand = -1;
            IdRecSet = -1;
            IsDirty = false;
            IsSteuerberatungskosten = false;
        }

        /// <summary>
        /// Liefert eine tiefe Kopie des Quellobjekts.
        /// </summary>
        /// <param name="value">Quellobjekt.</param>
        /// <returns>Tiefe Kopie, </returns>
        public static EFKostenGebuehrenDaten CreateCopy(EFKostenGebuehrenDaten value)
        {
            // All copying is done by DORVAFENObjectComparer.CreateCopy; this method only fixes the type
            // of the argument and the result.
            return DORVAFENObjectComparer.CreateCopy(value);
        }

        # endregion
    }
}
