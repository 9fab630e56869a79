/*
 * Holds four disposition amounts: Sat, Vzgd, Vm and a combined SatVzgdVm. The class keeps no sum,
 * so the combined value is set separately.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStVerfuegbaresVermSchuldAndGgst131210028aVerfueg
    {
        public decimal NiBegFaehige13aSchuldAndGgst131210028aVerfuegSatSw { get; set; }
        public decimal NiBegFaehige13aSchuldAndGgst131210028aVerfuegVzgdSw { get; set; }
        public decimal NiBegFaehige13aSchuldAndGgst131210028aVerfuegVmSw { get; set; }
        public decimal NiBegFaehige13aSchuldAndGgst131210028aVerfuegSatVzgdVmSw { get; set; }
    }
}
