/*
 * Holds eight decimal amounts for dispositions in two groups of four, NiBegFaehige and NiBeg, each
 * a plain value followed by Sat, Vzgd and Vm forms. Nothing links the groups or totals them.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStVerfuegbaresVermEuewrNiNoAnt28aVerfueg
    {
        public decimal NiBegFaehige13aEuewrNiNoAntVerfuegSw { get; set; }
        public decimal NiBegFaehige13aEuewrNiNoAntSatVerfuegSw { get; set; }
        public decimal NiBegFaehige13aEuewrNiNoAntVzgdVerfuegSw { get; set; }
        public decimal NiBegFaehige13aEuewrNiNoAntVmVerfuegSw { get; set; }
        public decimal NiBeg13aEuewrNiNoAntVerfuegSw { get; set; }
        public decimal NiBeg13aEuewrNiNoAntSatVerfuegSw { get; set; }
        public decimal NiBeg13aEuewrNiNoAntVzgdVerfuegSw { get; set; }
        public decimal NiBeg13aEuewrNiNoAntVmVerfuegSw { get; set; }
    }
}
