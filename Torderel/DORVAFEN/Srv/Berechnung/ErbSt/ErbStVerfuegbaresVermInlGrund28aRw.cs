/*
 * Holds one decimal amount on the net-value side, zero until set, with no checks.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Verfügbares Vermögen aus Reinwert - InlGrundVermögen 28a-Szenario
    /// </summary>
    public class ErbStVerfuegbaresVermInlGrund28aRw
    {
        public decimal NiBegFaehiges13aInlGrundSw { get; set; }
    }
}
