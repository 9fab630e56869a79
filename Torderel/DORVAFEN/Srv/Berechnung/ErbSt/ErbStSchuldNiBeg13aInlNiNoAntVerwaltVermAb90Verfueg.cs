/*
 * Groups the person's Sat, Vzgd and Vm amounts from dispositions and their sum. None is
 * recomputed when another changes.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg
    {
        public decimal PSatSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw { get; set; }
        public decimal PVmSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw { get; set; }
        public decimal PVzgdSatVmSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw { get; set; }
        public decimal PVzgdSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw { get; set; }
    }
}
