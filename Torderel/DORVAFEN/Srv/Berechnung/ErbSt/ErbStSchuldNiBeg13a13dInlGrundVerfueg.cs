/*
 * Groups the person's Sat, Vzgd and Vm amounts from dispositions and their sum. None is
 * recomputed when another changes.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldNiBeg13a13dInlGrundVerfueg
    {
        public decimal PSatSchuldNiBeg13a13dInlGrundSw { get; set; }
        public decimal PVmSchuldNiBeg13a13dInlGrundSw { get; set; }
        public decimal PVzgdSatVmSchuldNiBeg13a13dInlGrundSw { get; set; }
        public decimal PVzgdSchuldNiBeg13a13dInlGrundSw { get; set; }
    }
}
