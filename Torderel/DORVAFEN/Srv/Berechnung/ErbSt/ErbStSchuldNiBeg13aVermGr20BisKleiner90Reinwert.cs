/*
 * Carries the amounts of one inheritance tax step for the acquirer. Nothing in the class ties
 * one to another; each is zero until assigned.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldNiBeg13aVermGr20BisKleiner90Reinwert
    {
        public decimal PAbzugsbetragDerSchulden13aGr20BisKleiner90AusErbfallSw { get; set; }
        public decimal PSchuldNiBeg13aVermGr20BisKleiner90RwSw { get; set; }
    }
}
