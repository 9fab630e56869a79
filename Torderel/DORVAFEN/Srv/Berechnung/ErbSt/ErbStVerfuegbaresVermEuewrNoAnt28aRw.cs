/*
 * Pairs two decimal amounts on the net-value side, both defaulting to zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStVerfuegbaresVermEuewrNoAnt28aRw
    {
        public decimal NiBegFaehige13aEuewrNoAntSw { get; set; }
        public decimal NiBeg13aEuewrNoAntSw { get; set; }
    }
}
