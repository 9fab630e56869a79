/*
 * Carries the amounts of one inheritance tax step for the acquirer. Nothing in the class ties
 * one to another; each is zero until assigned.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStMitDemNennwertAbgezogeneBeschrAbziehbSchulden
    {
        public decimal PMitDemNennwertAbgezogeneBeschrAbziehbareSchulden13aSw { get; set; }
        public decimal PMitDemNennwertAbgezogeneBeschrAbziehbareSchulden13dSw { get; set; }
    }
}
