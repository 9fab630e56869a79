/*
 * Carries the amounts of one inheritance tax step for the acquirer. Nothing in the class ties
 * one to another; each is zero until assigned.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStPflichtteilsberechnungen
    {
        public decimal PAbgezogenePflichtteilsanspruecheSw { get; set; }
        public decimal PAbziehbPflichtteilslastSw { get; set; }
        public decimal PGeltendGemachterPflichtteilSw { get; set; }
        public decimal PflichtteilGesamtSw { get; set; }
    }
}
