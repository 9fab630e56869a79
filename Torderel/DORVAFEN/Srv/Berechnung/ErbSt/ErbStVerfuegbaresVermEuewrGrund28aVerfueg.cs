/*
 * Holds four decimal amounts for dispositions: a plain value with Sat, Vzgd and Vm forms. They are
 * stored independently, so the class keeps no sum among them.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Verfügbares Vermögen aus Verfügungen - EuewrGrundVermögen 28a-Szenario
    /// </summary>
    public class ErbStVerfuegbaresVermEuewrGrund28aVerfueg
    {
        public decimal NiBegFaehiges13aEuewrGrundVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aEuewrGrundSatVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aEuewrGrundVzgdVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aEuewrGrundVmVerfuegSw { get; set; }
    }
}
