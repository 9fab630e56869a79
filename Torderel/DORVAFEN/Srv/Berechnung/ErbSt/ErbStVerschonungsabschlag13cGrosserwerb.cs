/*
 * Holds the values of the 13c relief for large acquisitions. The rate is kept twice, once as a
 * decimal and once as text. A third text holds the rate before KuerzungProzPunkte is applied.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStVerschonungsabschlag13cGrosserwerb
    {
        public decimal PBeg13aVermoegenGesamtAutomatischErmitteltSw { get; set; }
        /// <summary>
        /// Null means no self-determined total was set; zero is a real amount.
        /// </summary>
        public decimal? PBeg13aVermoegenGesamtSelbstErmitteltSw { get; set; }
        public decimal PBeg13aVermoegenBMGSw { get; set; }
        public decimal PVerschonungsabschlag13cSw { get; set; }
        public decimal Den26MioUebersteigendenBetragSw { get; set; }
        public decimal BeguenstigtesVermoegen13aNachAbzug13c { get; set; }
        // FB_ID: 10032
        public decimal PQuotientFuerDenSchuldenabzug13cSw { get; set; }
        public bool IsVerschonungsabschlag13cAnzusetzen { get; set; }
        // entweder 50 oder 85 oder 100.
        public decimal ProzSatzBeguenstigung13c { get; set; }
        public decimal KuerzungProzPunkte { get; set; }
        // entweder 50 oder 85 oder 100.
        public string SProzSatzBeguenstigung13c { get; set; }
        // Der Wert aus der Stammdaten oder selbst-ermittelt, wird nicht um Kuerzung reduziert. 
        public string SProzentsatzBeguenstigung13cVorAbschlag { get; set; }
        public decimal PBeg13aVermoegenGesamtAutomatischErmitteltSwOhneVorwegabschlaege { get; set; }
        /// <summary>
        /// If it is left at its default of zero, a decimal division by it throws
        /// DivideByZeroException.
        /// </summary>
        public decimal NennerFuerSchuldenquotient13c { get; set; }
    }
}
