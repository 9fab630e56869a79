/*
 * Groups the person's Sat, Vzgd and Vm amounts from dispositions and their sum. None is
 * recomputed when another changes.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg
    {
        public decimal PSatSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw { get; set; }
        public decimal PVmSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw { get; set; }
        public decimal PVzgdSatVmSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw { get; set; }
        public decimal PVzgdSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw { get; set; }
    }
}
