/*
 * Pairs a NiBegFaehiges amount with a NiBeg amount, both zero initially.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStVerfuegbaresVermInlBetrieb28aRw
    {
        public decimal NiBegFaehiges13aInlBetriebSw { get; set; }
        public decimal NiBeg13aInlBetriebSw { get; set; }
    }
}
