/*
 * Holds two parallel groups of disposition amounts, NiBegFaehiges and NiBeg, each a plain value
 * with Sat, Vzgd and Vm forms. All eight are independent and zero until set.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Verfügbares Vermögen aus Verfügungen - EuewrLandUndForstVermögen 28a-Szenario
    /// </summary>
    public class ErbStVerfuegbaresVermEuewrLuf28aVerfueg
    {
        public decimal NiBegFaehiges13aEuewrLufVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aEuewrLufSatVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aEuewrLufVzgdVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aEuewrLufVmVerfuegSw { get; set; }
        /// <summary>
        /// The second group starts here, in the same order as the first.
        /// </summary>
        public decimal NiBeg13aEuewrLufVerfuegSw { get; set; }
        public decimal NiBeg13aEuewrLufSatVerfuegSw { get; set; }
        public decimal NiBeg13aEuewrLufVzgdVerfuegSw { get; set; }
        public decimal NiBeg13aEuewrLufVmVerfuegSw { get; set; }
    }
}
