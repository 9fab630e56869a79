/*
 * Holds the disposition side's figures as four plain decimals. Nettowert28aVerfuegSw is stored, so
 * it does not follow changes to the other three.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Verfügbares Vermögen aus Verfügungen (28a-Szenario)
    /// </summary>
    public class ErbStVerfuegbaresVermAusVerfueg28a
    {
        public decimal NichtBegFaehig13a28aVerfuegSw { get; set; }
        public decimal NiBeg13a28aVerfuegSw { get; set; }
        public decimal Verbindlichkeiten28aVerfuegSw { get; set; }
        public decimal Nettowert28aVerfuegSw { get; set; }
    }
}
