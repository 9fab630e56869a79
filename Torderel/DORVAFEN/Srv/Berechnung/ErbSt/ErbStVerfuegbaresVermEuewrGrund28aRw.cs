/*
 * Pairs two decimal amounts on the net-value side. Each is set directly and reads zero when unset.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Verfügbares Vermögen aus Reinwert - EuewrGrundVermögen 28a-Szenario
    /// </summary>
    public class ErbStVerfuegbaresVermEuewrGrund28aRw
    {
        public decimal NiBegFaehiges13aEuewrGrundSw { get; set; }
        public decimal BegDBAEuewrGrundSw { get; set; }
    }
}
