/*
 * Pairs two decimal amounts on the net-value side; both start at zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStVerfuegbaresVermAuslNoAnt28aRw
    {
        public decimal NiBegFaehige13aAuslNoAntSw { get; set; }
        public decimal BegDBAAuslNoAntSw { get; set; }
    }
}
