/*
 * Carries Sat, Vzgd and Vm disposition amounts and a stored SatVzgdVm value that does not follow
 * changes to the other three.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStVerfuegbaresVermSchuldAuslGrund28aVerfueg
    {
        public decimal NiBegFaehige13aSchuldAuslGrund28aVerfuegSatSw { get; set; }
        public decimal NiBegFaehige13aSchuldAuslGrund28aVerfuegVzgdSw { get; set; }
        public decimal NiBegFaehige13aSchuldAuslGrund28aVerfuegVmSw { get; set; }
        public decimal NiBegFaehige13aSchuldAuslGrund28aVerfuegSatVzgdVmSw { get; set; }
    }
}
