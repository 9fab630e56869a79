/*
 * Holds two groups of disposition amounts, NiBegFaehiges and NiBeg, each a plain value plus Sat,
 * Vzgd and Vm forms, all as unlinked decimals.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Verfügbares Vermögen aus Verfügungen - InlLandUndForstVermögen 28a-Szenario
    /// </summary>
    public class ErbStVerfuegbaresVermInlLuf28aVerfueg
    {
        public decimal NiBegFaehiges13aInlLufVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aInlLufSatVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aInlLufVzgdVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aInlLufVmVerfuegSw { get; set; }
        /// <summary>
        /// The second group follows the same order as the first, and changing either group leaves
        /// the other as it was.
        /// </summary>
        public decimal NiBeg13aInlLufVerfuegSw { get; set; }
        public decimal NiBeg13aInlLufSatVerfuegSw { get; set; }
        public decimal NiBeg13aInlLufVzgdVerfuegSw { get; set; }
        public decimal NiBeg13aInlLufVmVerfuegSw { get; set; }
    }
}
