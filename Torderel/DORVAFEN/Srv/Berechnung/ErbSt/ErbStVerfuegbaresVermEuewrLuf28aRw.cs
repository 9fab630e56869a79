/*
 * Holds the same NiBegFaehiges and NiBeg pair as the Inl variant, here for Luf.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStVerfuegbaresVermEuewrLuf28aRw
    {
        public decimal NiBegFaehiges13aEuewrLufSw { get; set; }
        public decimal NiBeg13aEuewrLufSw { get; set; }
    }
}
