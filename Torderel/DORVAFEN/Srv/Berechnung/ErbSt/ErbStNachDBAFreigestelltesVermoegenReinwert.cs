/*
 * Carries the amounts of one inheritance tax step for the acquirer. Nothing in the class ties
 * one to another; each is zero until assigned.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStNachDBAFreigestelltesVermoegenReinwert
    {
        public decimal BegDBASchuldenRwSw { get; set; }
        public decimal BegDBAVermNettoRwSw { get; set; }
        public decimal BegDBAVermRwSw { get; set; }
        public decimal PBegDBAVermNettoRwSw { get; set; }
    }
}
