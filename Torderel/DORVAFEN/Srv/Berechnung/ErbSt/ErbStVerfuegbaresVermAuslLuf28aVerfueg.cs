/*
 * Holds a plain disposition amount and its Sat, Vzgd and Vm forms. All four are independent
 * auto-properties that default to zero, and no sum is kept.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Verfügbares Vermögen aus Verfügungen - LandUndForstVermögen 28a-Szenario
    /// </summary>
    public class ErbStVerfuegbaresVermAuslLuf28aVerfueg
    {
        public decimal NiBegFaehiges13aAuslLufVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aAuslLufSatVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aAuslLufVzgdVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aAuslLufVmVerfuegSw { get; set; }
    }
}
