/*
 * Holds eight disposition amounts split into NiBegFaehige and NiBeg groups, each with a plain
 * value and Sat, Vzgd and Vm forms. None is derived, so each one must be set.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStVerfuegbaresVermInlNiNoAnt28aVerfueg
    {
        public decimal NiBegFaehige13aInlNiNoAntVerfuegSw { get; set; }
        public decimal NiBegFaehige13aInlNiNoAntSatVerfuegSw { get; set; }
        public decimal NiBegFaehige13aInlNiNoAntVzgdVerfuegSw { get; set; }
        public decimal NiBegFaehige13aInlNiNoAntVmVerfuegSw { get; set; }
        public decimal NiBeg13aInlNiNoAntVerfuegSw { get; set; }
        public decimal NiBeg13aInlNiNoAntSatVerfuegSw { get; set; }
        public decimal NiBeg13aInlNiNoAntVzgdVerfuegSw { get; set; }
        public decimal NiBeg13aInlNiNoAntVmVerfuegSw { get; set; }
    }
}
