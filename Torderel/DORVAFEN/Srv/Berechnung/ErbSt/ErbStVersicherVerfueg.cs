/*
 * Holds four decimals following the Sat, Vzgd, Vm and VzgdSatVm split, all zero until set.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStVersicherVerfueg
    {
        public decimal PSatVersicherSw { get; set; }
        public decimal PVzgdVersicherSw { get; set; }
        public decimal PVmVersicherSw { get; set; }
        public decimal PVzgdSatVmVersicherSw { get; set; }
    }
}
