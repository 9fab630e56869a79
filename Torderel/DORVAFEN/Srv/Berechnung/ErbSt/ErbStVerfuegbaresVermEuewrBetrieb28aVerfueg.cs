/*
 * Holds two parallel groups of disposition amounts, NiBegFaehiges and NiBeg, each as a plain value
 * plus Sat, Vzgd and Vm forms, and one further amount.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Verfügbares Vermögen aus Verfügungen - EuewrBetriebVermögen 28a-Szenario
    /// </summary>
    public class ErbStVerfuegbaresVermEuewrBetrieb28aVerfueg
    {
        public decimal NiBegFaehiges13aEuewrBetriebVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aEuewrBetriebSatVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aEuewrBetriebVzgdVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aEuewrBetriebVmVerfuegSw { get; set; }
        public decimal NiBeg13aEuewrBetriebVerfuegSw { get; set; }
        public decimal NiBeg13aEuewrBetriebSatVerfuegSw { get; set; }
        public decimal NiBeg13aEuewrBetriebVzgdVerfuegSw { get; set; }
        public decimal NiBeg13aEuewrBetriebVmVerfuegSw { get; set; }
        /// <summary>
        /// Stands apart from both groups; this class neither feeds it from them nor feeds it into
        /// them.
        /// </summary>
        public decimal BegDBAEuewrBetriebVerfuegSw { get; set; }
    }
}
