/*
 * Carries a single decimal amount between steps, zero until assigned.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStUebernommenerAnteilAmReinwert
    {
        public decimal PUebernommenerAnteilAmReinwertSw { get; set; }
    }
}
