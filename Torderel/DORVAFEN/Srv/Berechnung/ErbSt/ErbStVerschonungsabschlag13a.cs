/*
 * Holds the intermediate and final amounts of the 13a relief: an automatic and a self-determined
 * total, a base, a rate, the deduction and a denominator for the debt quotient. Until set, the
 * flag is false and the rate string is null.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStVerschonungsabschlag13a
    {
        public decimal PBeg13aVermoegenGesamtAutomatischErmitteltSw { get; set; }
        /// <summary>
        /// Nullable, so a missing self-determined total stays distinct from a real zero.
        /// </summary>
        public decimal? PBeg13aVermoegenGesamtSelbstErmitteltSw { get; set; }
        public decimal PBeg13aVermoegenBMGSw { get; set; }
        // Kann "85"  "88,5"  "90"  "100" sein.
        public string ProzSatzBeguenstigung13a { get; set; }
        public decimal PVerschonungsabschlag13aSw { get; set; }
        public decimal NennerFuerSchuldenquotient13a { get; set; }
        public bool IsVerschonungsabschlag13aAnzusetzen { get; set; }
        public decimal PBeg13aVermoegenGesamtAutomatischErmitteltSwOhneVorwegabschlaege { get; set; }
    }
}
