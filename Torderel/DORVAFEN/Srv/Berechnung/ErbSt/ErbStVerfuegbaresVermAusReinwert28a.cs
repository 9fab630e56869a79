/*
 * Collects the net-value figures step by step as plain decimals. Each is written by the
 * calculation, and none is computed here.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Verfügbares Vermögen aus Reinwert (28a-Szenario)
    /// </summary>
    public class ErbStVerfuegbaresVermAusReinwert28a
    {
        public decimal NichtBegFaehig13a28aRwSw { get; set; }
        public decimal NiBeg13a28aRwSw { get; set; }
        public decimal NiBegFaehiges13aVermUndNiBeg13aVermSw { get; set; }
        public decimal Verbindlichkeiten28aRwSw { get; set; }
        public decimal Nachlassverbindlichkeiten28aRwSw { get; set; }
        /// <summary>
        /// Holds a stored total, not a live sum of the two debt properties above, so set it again
        /// after either of them changes.
        /// </summary>
        public decimal SummeVerbindlichkeiten28aSw { get; set; }
        public decimal Nettowert28aRwSw { get; set; }
        public decimal AnteilNettowertRwSw { get; set; }
    }
}
