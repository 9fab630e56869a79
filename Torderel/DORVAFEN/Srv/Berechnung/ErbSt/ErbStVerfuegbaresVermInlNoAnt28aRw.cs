/*
 * Holds two decimal amounts on the net-value side, defaulting to zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStVerfuegbaresVermInlNoAnt28aRw
    {
        public decimal NiBegFaehige13aInlNoAntSw { get; set; }
        public decimal NiBeg13aInlNoAntSw { get; set; }
    }
}
