/*
 * Holds two decimal amounts on the net-value side, one NiBegFaehiges and one NiBeg, stored
 * independently.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Verfügbares Vermögen aus Reinwert - InlLandUndForstVermögen 28a-Szenario
    /// </summary>
    public class ErbStVerfuegbaresVermInlLuf28aRw
    {
        public decimal NiBegFaehiges13aInlLufSw { get; set; }
        public decimal NiBeg13aInlLufSw { get; set; }
    }
}
