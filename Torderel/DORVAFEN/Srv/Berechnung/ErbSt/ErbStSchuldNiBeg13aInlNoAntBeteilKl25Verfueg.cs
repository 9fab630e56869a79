/*
 * Groups the person's Sat, Vzgd and Vm amounts from dispositions and their sum. None is
 * recomputed when another changes.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldNiBeg13aInlNoAntBeteilKl25Verfueg
    {
        public decimal PSatSchuldNiBeg13aInlNoAntBeteilKl25Sw { get; set; }
        public decimal PVmSchuldNiBeg13aInlNoAntBeteilKl25Sw { get; set; }
        public decimal PVzgdSatVmSchuldNiBeg13aInlNoAntBeteilKl25Sw { get; set; }
        public decimal PVzgdSchuldNiBeg13aInlNoAntBeteilKl25Sw { get; set; }
    }
}
