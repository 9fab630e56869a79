/*
 * Holds four decimal amounts for dispositions: a plain value plus Sat, Vzgd and Vm forms. The
 * class keeps no relation between them, so any total is the caller's job.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Verfügbares Vermögen aus Verfügungen - GrundVermögen 28a-Szenario
    /// </summary>
    public class ErbStVerfuegbaresVermAuslGrund28aVerfueg
    {
        public decimal NiBegFaehiges13aAuslGrundVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aAuslGrundSatVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aAuslGrundVzgdVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aAuslGrundVmVerfuegSw { get; set; }
    }
}
