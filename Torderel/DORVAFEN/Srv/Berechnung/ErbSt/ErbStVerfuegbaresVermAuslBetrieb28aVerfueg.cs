/*
 * Holds five decimal amounts for dispositions. The plain value and its Sat, Vzgd and Vm forms are
 * stored side by side with no sum between them.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Verfügbares Vermögen aus Verfügungen - BetriebVermögen 28a-Szenario
    /// </summary>
    public class ErbStVerfuegbaresVermAuslBetrieb28aVerfueg
    {
        public decimal NiBegFaehiges13aAuslBetriebVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aAuslBetriebSatVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aAuslBetriebVzgdVerfuegSw { get; set; }
        public decimal NiBegFaehiges13aAuslBetriebVmVerfuegSw { get; set; }
        public decimal BegDBAAuslBetriebVerfuegSw { get; set; }
    }
}
