/*
 * Holds two independent decimal amounts on the net-value side, zero by default.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStVerfuegbaresVermAuslNiNoAnt28aRw
    {
        public decimal NiBegFaehige13aAuslNiNoAntSw { get; set; }
        public decimal BegDBAAuslNiNoAntSw { get; set; }
    }
}
