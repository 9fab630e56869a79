/*
 * Groups the person's Sat, Vzgd and Vm amounts from dispositions and their sum. None is
 * recomputed when another changes.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldNiBeg13aEuewrNoAntBeteilKl25Verfueg
    {
        public decimal PSatSchuldNiBeg13aEuewrNoAntBeteilKl25Sw { get; set; }
        public decimal PVmSchuldNiBeg13aEuewrNoAntBeteilKl25Sw { get; set; }
        public decimal PVzgdSatVmSchuldNiBeg13aEuewrNoAntBeteilKl25Sw { get; set; }
        public decimal PVzgdSchuldNiBeg13aEuewrNoAntBeteilKl25Sw { get; set; }
    }
}
