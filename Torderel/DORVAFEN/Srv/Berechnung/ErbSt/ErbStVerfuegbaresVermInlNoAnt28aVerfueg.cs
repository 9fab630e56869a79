/*
 * Carries eight disposition amounts as NiBegFaehige and NiBeg groups, each a plain value then Sat,
 * Vzgd and Vm forms. Every property defaults to zero on its own.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStVerfuegbaresVermInlNoAnt28aVerfueg
    {
        public decimal NiBegFaehige13aInlNoAntVerfuegSw { get; set; }
        public decimal NiBegFaehige13aInlNoAntSatVerfuegSw { get; set; }
        public decimal NiBegFaehige13aInlNoAntVzgdVerfuegSw { get; set; }
        public decimal NiBegFaehige13aInlNoAntVmVerfuegSw { get; set; }
        public decimal NiBeg13aInlNoAntVerfuegSw { get; set; }
        public decimal NiBeg13aInlNoAntSatVerfuegSw { get; set; }
        public decimal NiBeg13aInlNoAntVzgdVerfuegSw { get; set; }
        public decimal NiBeg13aInlNoAntVmVerfuegSw { get; set; }
    }
}
