/*
 * Holds eight disposition amounts in two groups, NiBegFaehiges and NiBeg, each listed as plain
 * value, Sat, Vzgd and Vm.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Verfügbares Vermögen aus Verfügungen - InlBetriebVermögen 28a-Szenario
    /// </summary>
    public class ErbStVerfuegbaresVermInlBetrieb28aVerfueg
    {
        public decimal NiBegFaehiges13aInlBetriebVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aInlBetriebSatVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aInlBetriebVzgdVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aInlBetriebVmVerfuegSw { get; set; }
        /// <summary>
        /// The second group begins here. Like the first it is only stored, so no total across the
        /// groups is kept here.
        /// </summary>
        public decimal NiBeg13aInlBetriebVerfuegSw { get; set; }
        public decimal NiBeg13aInlBetriebSatVerfuegSw { get; set; }
        public decimal NiBeg13aInlBetriebVzgdVerfuegSw { get; set; }
        public decimal NiBeg13aInlBetriebVmVerfuegSw { get; set; }
    }
}
