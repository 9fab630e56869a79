/*
 * Holds two decimal amounts on the net-value side, independent and zero by default.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStVerfuegbaresVermEuewrNiNoAnt28aRw
    {
        public decimal NiBegFaehige13aEuewrNiNoAntSw { get; set; }
        public decimal NiBeg13aEuewrNiNoAntSw { get; set; }
    }
}
