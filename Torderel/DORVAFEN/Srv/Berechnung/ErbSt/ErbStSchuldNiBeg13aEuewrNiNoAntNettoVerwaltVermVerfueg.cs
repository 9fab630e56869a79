/*
 * Groups the person's Sat, Vzgd and Vm amounts from dispositions and their sum. None is
 * recomputed when another changes.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg
    {
        public decimal PSatSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw { get; set; }
        public decimal PVmSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw { get; set; }
        public decimal PVzgdSatVmSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw { get; set; }
        public decimal PVzgdSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw { get; set; }
    }
}
