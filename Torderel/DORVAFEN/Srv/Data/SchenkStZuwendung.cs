/*
 * Holds the figures of the taxable-gift computation as independent auto-properties, plus one
 * nested ErbStVerschonungsabschlag13d object reached through the alias Er. Only the constructor
 * does work: it creates that nested object, so it is never null right after construction, though
 * the public setter can still replace it with null.
 */
using Er = Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Werteklasse für die GUI: Steuerberechnung Berechnung "der steuerpflichtigen Zuwendung"
    /// Steueräquivalent zu Torderel.DORVAFEN.Srv.Data.ErbStZuwendung
    /// </summary>
    public class SchenkStZuwendung
    {
        /// <summary>
        /// Freigebige Zuwendung ohne mittelbare Zuwendung Zeile 150
        /// </summary>
        public decimal ZuwendungOhneMittelbare { get; set; }

        /// <summary>
        /// Ausgaben
        /// </summary>
        public decimal KostenGebuehrenNetto { get; set; }
        public decimal SwFreigebigeZuw { get; set; }
        
        /// <summary>
        /// Ausgaben
        /// </summary>
        public decimal VermietetesGrundvermoegenInlUndEuewr { get; set; }
        /// <summary>
        /// Each before-and-after pair of the rented-property amounts is stored side by side without
        /// a link, so updating one does not change the other.
        /// </summary>
        public decimal VermietetesGrundvermoegenInlUndEuewrNachAbzugUebertragDritte { get; set; }
        public decimal Verschonungsabschlag13DBrutto { get; set; }
        public decimal Verschonungsabschlag13DNetto { get; set; }
        public decimal VermietetesGrundvermoegenInlUndEuewrNachAbzug13D { get; set; }
        public decimal QuotientSchuldenabzug13D { get; set; }
        public decimal Zwischensumme { get; set; }
        public decimal AbzugsfNiessbrauch { get; set; }
        public decimal AbzugsfKosten { get; set; }
        public decimal WertDerZugewendetenVermoegensgegenstaendeAbzueglVerbindlichkeitenEtcSw { get; set; }
        public decimal WertErwerb { get; set; }
        public decimal Zuwendung { get; set; }
        public Er.ErbStVerschonungsabschlag13d Verschonungsabschlag13d { get; set; }

        public SchenkStZuwendung()
        {
            Verschonungsabschlag13d = new Er.ErbStVerschonungsabschlag13d();
        }
    }
}
