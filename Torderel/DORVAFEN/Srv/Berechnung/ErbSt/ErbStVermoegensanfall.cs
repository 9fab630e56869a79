/*
 * Holds acquisition amounts plus a numerator and Aufteilungsschluessel19a; all are decimals that
 * start at zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStVermoegensanfall
    {
        public decimal VermoegensanfallSw { get; set; }
        public decimal PVermoegensanfallSw { get; set; }
        public decimal PVermoegensanfallGesamtSw { get; set; }
        public decimal ZaehlerFuerAufteilungsschluessel { get; set; }
        public decimal Aufteilungsschluessel19a { get; set; }
    }
}
