/*
 * Holds a plain disposition amount and its Sat, Vzgd and Vm forms as four unlinked decimals. A new
 * instance reads zero in each.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Verfügbares Vermögen aus Verfügungen - InlGrundVermögen 28a-Szenario
    /// </summary>
    public class ErbStVerfuegbaresVermInlGrund28aVerfueg
    {
        public decimal NiBegFaehiges13aInlGrundVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aInlGrundSatVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aInlGrundVzgdVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aInlGrundVmVerfuegSw { get; set; }
    }
}
