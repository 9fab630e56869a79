/*
 * Holds the 28a check values alongside the same 13a totals as the 13c class, with its own
 * quotient, rate and Erlassbetrag28a.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStVerschonungsbedarfspruefung28a
    {
        public decimal PBeg13aVermoegenGesamtAutomatischErmitteltSw { get; set; }
        public decimal? PBeg13aVermoegenGesamtSelbstErmitteltSw { get; set; }
        public decimal PBeg13aVermoegenBMGSw { get; set; }
        // Kann "50"  "85"  "100" sein.
        public string SProzSatzBeguenstigung13c { get; set; }
        public decimal Den26MioUebersteigendenBetragSw { get; set; }
        public decimal BeguenstigtesVermoegen13aNachAbzug28a { get; set; }
        // FB_ID: 10032
        public decimal PQuotientFuerDenSchuldenabzug28a { get; set; }
        public bool IsVerschonungsbedarfspruefung28aAnzusetzen { get; set; }
        /// <summary>
        /// This rate is a decimal while SProzSatzBeguenstigung13c above is text, and this class
        /// does not link the two.
        /// </summary>
        public decimal ProzSatzBeguenstigung28a { get; set; }
        public decimal Erlassbetrag28a { get; set; }
    }
}
