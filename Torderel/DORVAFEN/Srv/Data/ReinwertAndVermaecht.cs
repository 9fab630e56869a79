/*
 * Holds one decimal total, AndVermaechtGesamtSw, which defaults to 0.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertAndVermaecht : IReinwertAndVermaecht
    {
        public decimal AndVermaechtGesamtSw
        {
            get
            ;
            set
;
        }
    }
}
