/*
 * Holds one decimal total, PflichtteilGesamtSw, which is zero by default.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertPflichtteil : IReinwertPflichtteil
    {
        public decimal PflichtteilGesamtSw
        {
            get
            ;
            set
;
        }
    }
}
