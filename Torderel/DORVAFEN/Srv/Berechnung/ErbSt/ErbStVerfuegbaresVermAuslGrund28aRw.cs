/*
 * Pairs two decimal amounts on the net-value side. They are independent and default to zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Verfügbares Vermögen aus Reinwert - GrundVermögen 28a-Szenario
    /// </summary>
    public class ErbStVerfuegbaresVermAuslGrund28aRw
    {
        public decimal NiBegFaehiges13aAuslGrundSw { get; set; }
        public decimal BegDBAAuslGrundSw { get; set; }
    }
}
