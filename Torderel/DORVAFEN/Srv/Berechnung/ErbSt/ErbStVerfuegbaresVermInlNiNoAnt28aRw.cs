/*
 * Holds two independent decimal amounts on the net-value side, zero until set.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStVerfuegbaresVermInlNiNoAnt28aRw
    {
        public decimal NiBegFaehige13aInlNiNoAntSw { get; set; }
        public decimal NiBeg13aInlNiNoAntSw { get; set; }
    }
}
