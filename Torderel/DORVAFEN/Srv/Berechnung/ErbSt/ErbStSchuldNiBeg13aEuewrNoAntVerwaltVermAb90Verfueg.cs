/*
 * Groups the person's Sat, Vzgd and Vm amounts from dispositions and their sum. None is
 * recomputed when another changes.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg
    {
        public decimal PSatSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw { get; set; }
        public decimal PVmSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw { get; set; }
        public decimal PVzgdSatVmSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw { get; set; }
        public decimal PVzgdSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw { get; set; }
    }
}
