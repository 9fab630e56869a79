/*
 * Groups the person's Sat, Vzgd and Vm amounts from dispositions and their sum. None is
 * recomputed when another changes.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg
    {
        public decimal PSatSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw { get; set; }
        public decimal PVmSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw { get; set; }
        public decimal PVzgdSatVmSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw { get; set; }
        public decimal PVzgdSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw { get; set; }
    }
}
