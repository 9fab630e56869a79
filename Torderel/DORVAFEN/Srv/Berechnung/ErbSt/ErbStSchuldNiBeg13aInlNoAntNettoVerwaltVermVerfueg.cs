/*
 * Groups the person's Sat, Vzgd and Vm amounts from dispositions and their sum. None is
 * recomputed when another changes.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg
    {
        public decimal PSatSchuldNiBeg13aInlNoAntNettoVerwaltVermSw { get; set; }
        public decimal PVmSchuldNiBeg13aInlNoAntNettoVerwaltVermSw { get; set; }
        public decimal PVzgdSatVmSchuldNiBeg13aInlNoAntNettoVerwaltVermSw { get; set; }
        public decimal PVzgdSchuldNiBeg13aInlNoAntNettoVerwaltVermSw { get; set; }
    }
}
