/*
 * Holds the 13d amounts: the Grund sums in Rw and Verfueg form, per-area Sat, Vzgd and Vm values,
 * the base, the deduction, the remaining value and Faktor13d.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStVerschonungsabschlag13d
    {
        /// <summary>
        /// This is the only sum here without the P prefix; PBeg13dGrundSummeRwSw sits beside it.
        /// </summary>
        public decimal Beg13dGrundSummeRwSw { get; set; }
        public decimal PBeg13dGrundSummeRwSw { get; set; }
        public decimal PSatVzgdVmBeg13dInlGrundSw { get; set; }
        public decimal PSatVzgdVmBeg13dEuewrGrundSw { get; set; }
        public decimal PBeg13dGrundSummeVerfuegSw { get; set; }
        public decimal PBeg13dVermoegenGesamtAutomatischErmitteltSw { get; set; }
        public decimal PBeg13dVermoegenBMGSw { get; set; }
        public decimal PVerschonungsabschlag13dSw { get; set; }
        public decimal PBeg13dVermNachAnwendung13dSw { get; set; }
        public decimal Faktor13d { get; set; }
    }
}
