/*
 * Groups the person's Sat, Vzgd and Vm amounts from dispositions and their sum. None is
 * recomputed when another changes.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldNiBeg13a13dEuewrGrundVerfueg
    {
        public decimal PSatSchuldNiBeg13a13dEuewrGrundSw { get; set; }
        public decimal PVmSchuldNiBeg13a13dEuewrGrundSw { get; set; }
        public decimal PVzgdSatVmSchuldNiBeg13a13dEuewrGrundSw { get; set; }
        public decimal PVzgdSchuldNiBeg13a13dEuewrGrundSw { get; set; }
    }
}
