/*
 * Holds three decimal amounts, zero by default; unlike its Inl and Luf siblings it adds
 * BegDBAEuewrBetriebSw.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStVerfuegbaresVermEuewrBetrieb28aRw
    {
        public decimal NiBegFaehiges13aEuewrBetriebSw { get; set; }
        public decimal NiBeg13aEuewrBetriebSw { get; set; }
        public decimal BegDBAEuewrBetriebSw { get; set; }
    }
}
