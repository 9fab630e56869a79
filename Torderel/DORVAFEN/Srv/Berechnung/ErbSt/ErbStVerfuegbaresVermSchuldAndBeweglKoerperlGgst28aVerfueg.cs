/*
 * Holds Sat, Vzgd and Vm disposition amounts plus a combined SatVzgdVm one. The combined value is
 * stored, not summed, so it must be set alongside the others.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStVerfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg
    {
        public decimal NiBegFaehige13aSchuldAndBeweglKoerperlGgst28aVerfuegSatSw { get; set; }
        public decimal NiBegFaehige13aSchuldAndBeweglKoerperlGgst28aVerfuegVzgdSw { get; set; }
        public decimal NiBegFaehige13aSchuldAndBeweglKoerperlGgst28aVerfuegVmSw { get; set; }
        public decimal NiBegFaehige13aSchuldAndBeweglKoerperlGgst28aVerfuegSatVzgdVmSw { get; set; }
    }
}
