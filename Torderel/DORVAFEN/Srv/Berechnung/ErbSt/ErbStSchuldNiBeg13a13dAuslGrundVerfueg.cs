/*
 * Groups the person's Sat, Vzgd and Vm amounts from dispositions and their sum. None is
 * recomputed when another changes.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldNiBeg13a13dAuslGrundVerfueg
    {
        public decimal PSatSchuldNiBeg13a13dAuslGrundSw { get; set; }
        public decimal PVmSchuldNiBeg13a13dAuslGrundSw { get; set; }
        public decimal PVzgdSatVmSchuldNiBeg13a13dAuslGrundSw { get; set; }
        public decimal PVzgdSchuldNiBeg13a13dAuslGrundSw { get; set; }
    }
}
