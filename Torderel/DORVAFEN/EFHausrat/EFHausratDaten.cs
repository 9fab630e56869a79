/*
 * Holds one household-goods or unusual-item entry: ids, label, tax value, market value, change
 * flag and change date. The category is supplied by a get-only property, the constructor gives the
 * ids their starting value, and copies are produced through DORVAFENObjectComparer.
 */
using System;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFHausrat
{
    /// <summary>
    /// Begünstigungsfähiges Vermögen, Block H: Außergewöhnliche Gegenstände bzw. Hausrat.
    /// </summary>
    [Serializable]
    public sealed class EFHausratDaten :
        IEFHausratErfassungMaskenDaten
    {
        # region public members

        # region Properties
        /// <summary>
        /// Returns HausratUndAenlichesVermoegen on every read; there is no setter and no backing
        /// field.
        /// </summary>
        public ArtGegenstand ArtGegenstand { get { return ArtGegenstand.Hausrat; } }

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
        public EFHausratDaten()
        {
            // Ids start at -1 instead of the int default 0; setting IsDirty to false matches its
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
        public static EFHausratDaten CreateCopy(EFHausratDaten value)
        {
            // Copying is handed to DORVAFENObjectComparer.CreateCopy, and the result is typed as
            // EFHausratDaten.
            return DORVAFENObjectComparer.CreateCopy(value);
        }

        # endregion
    }
}
