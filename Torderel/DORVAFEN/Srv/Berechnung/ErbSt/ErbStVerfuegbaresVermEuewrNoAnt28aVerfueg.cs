/*
 * Carries eight disposition amounts as two groups, NiBegFaehige then NiBeg, each with a plain
 * value and Sat, Vzgd and Vm forms. Every property is set on its own.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStVerfuegbaresVermEuewrNoAnt28aVerfueg
    {
        public decimal NiBegFaehige13aEuewrNoAntVerfuegSw { get; set; }
        public decimal NiBegFaehige13aEuewrNoAntSatVerfuegSw { get; set; }
        public decimal NiBegFaehige13aEuewrNoAntVzgdVerfuegSw { get; set; }
        public decimal NiBegFaehige13aEuewrNoAntVmVerfuegSw { get; set; }
        public decimal NiBeg13aEuewrNoAntVerfuegSw { get; set; }
        public decimal NiBeg13aEuewrNoAntSatVerfuegSw { get; set; }
        public decimal NiBeg13aEuewrNoAntVzgdVerfuegSw { get; set; }
        public decimal NiBeg13aEuewrNoAntVmVerfuegSw { get; set; }
    }
}
