/*
 * Groups the person's Sat, Vzgd and Vm amounts from dispositions and their sum. None is
 * recomputed when another changes.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldNiBeg13aAuslNiNoAntVerfueg
    {
        public decimal PSatSchuldNiBeg13aAuslNiNoAntSw { get; set; }
        public decimal PVmSchuldNiBeg13aAuslNiNoAntSw { get; set; }
        public decimal PVzgdSatVmSchuldNiBeg13aAuslNiNoAntSw { get; set; }
        public decimal PVzgdSchuldNiBeg13aAuslNiNoAntSw { get; set; }
    }
}
