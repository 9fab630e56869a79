/*
 * Holds a single decimal amount on the net-value side that reads zero until assigned.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Verfügbares Vermögen aus Reinwert - LandUndForstVermögen 28a-Szenario
    /// </summary>
    public class ErbStVerfuegbaresVermAuslLuf28aRw
    {
        public decimal NiBegFaehiges13aAuslLufSw { get; set; }
    }
}
