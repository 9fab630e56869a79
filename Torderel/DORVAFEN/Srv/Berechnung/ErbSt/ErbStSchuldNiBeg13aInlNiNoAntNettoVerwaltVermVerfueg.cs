/*
 * Groups the person's Sat, Vzgd and Vm amounts from dispositions and their sum. None is
 * recomputed when another changes.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg
    {
        public decimal PSatSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw { get; set; }
        public decimal PVmSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw { get; set; }
        public decimal PVzgdSatVmSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw { get; set; }
        public decimal PVzgdSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw { get; set; }
    }
}
