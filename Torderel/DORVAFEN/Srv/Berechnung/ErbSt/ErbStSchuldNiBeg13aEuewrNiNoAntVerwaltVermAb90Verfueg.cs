/*
 * Groups the person's Sat, Vzgd and Vm amounts from dispositions and their sum. None is
 * recomputed when another changes.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg
    {
        public decimal PSatSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw { get; set; }
        public decimal PVmSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw { get; set; }
        public decimal PVzgdSatVmSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw { get; set; }
        public decimal PVzgdSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw { get; set; }
    }
}
