/*
 * Carries a plain disposition amount beside its Sat, Vzgd and Vm forms. Setting one never updates
 * the others.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStVerfuegbaresVermAuslNoAnt28aVerfueg
    {
        public decimal NiBegFaehige13aAuslNoAntVerfuegSw { get; set; }
        public decimal NiBegFaehige13aAuslNoAntSatVerfuegSw { get; set; }
        public decimal NiBegFaehige13aAuslNoAntVzgdVerfuegSw { get; set; }
        public decimal NiBegFaehige13aAuslNoAntVmVerfuegSw { get; set; }
    }
}
