/*
 * Groups the person's Sat, Vzgd and Vm amounts from dispositions and their sum. None is
 * recomputed when another changes.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldNiBeg13aAuslNoAntVerfueg
    {
        public decimal PSatSchuldNiBeg13aAuslNoAntSw { get; set; }
        public decimal PVmSchuldNiBeg13aAuslNoAntSw { get; set; }
        public decimal PVzgdSatVmSchuldNiBeg13aAuslNoAntSw { get; set; }
        public decimal PVzgdSchuldNiBeg13aAuslNoAntSw { get; set; }
    }
}
