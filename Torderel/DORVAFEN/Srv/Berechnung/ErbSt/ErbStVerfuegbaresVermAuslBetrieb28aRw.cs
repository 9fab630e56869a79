/*
 * Holds one decimal amount on the net-value side, zero until the calculation sets it.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Verfügbares Vermögen aus Reinwert - BetriebVermögen 28a-Szenario
    /// </summary>
    public class ErbStVerfuegbaresVermAuslBetrieb28aRw
    {
        public decimal NiBegFaehiges13aAuslBetriebSw { get; set; }
    }
}
