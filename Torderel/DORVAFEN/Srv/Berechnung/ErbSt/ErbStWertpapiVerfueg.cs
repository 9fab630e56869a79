/*
 * Uses the same four-way Sat, Vzgd, Vm and VzgdSatVm split as ErbStVersicherVerfueg, here for
 * Wertpapi.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStWertpapiVerfueg
    {
        public decimal PSatWertpapiSw { get; set; }
        public decimal PVzgdWertpapiSw { get; set; }
        public decimal PVmWertpapiSw { get; set; }
        public decimal PVzgdSatVmWertpapiSw { get; set; }
    }
}
