/*
 * Holds four decimal amounts for dispositions, the plain value and its Sat, Vzgd and Vm forms,
 * none of them derived from another.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStVerfuegbaresVermAuslNiNoAnt28aVerfueg
    {
        public decimal NiBegFaehige13aAuslNiNoAntVerfuegSw { get; set; }
        public decimal NiBegFaehige13aAuslNiNoAntSatVerfuegSw { get; set; }
        public decimal NiBegFaehige13aAuslNiNoAntVzgdVerfuegSw { get; set; }
        public decimal NiBegFaehige13aAuslNiNoAntVmVerfuegSw { get; set; }
    }
}
