/*
 * Groups the person's Sat, Vzgd and Vm amounts from dispositions and their sum. None is
 * recomputed when another changes.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldNiBeg13aInlNiNoAntBeteilKl25Verfueg
    {
        public decimal PSatSchuldNiBeg13aInlNiNoAntBeteilKl25Sw { get; set; }
        public decimal PVmSchuldNiBeg13aInlNiNoAntBeteilKl25Sw { get; set; }
        public decimal PVzgdSatVmSchuldNiBeg13aInlNiNoAntBeteilKl25Sw { get; set; }
        public decimal PVzgdSchuldNiBeg13aInlNiNoAntBeteilKl25Sw { get; set; }
    }
}
