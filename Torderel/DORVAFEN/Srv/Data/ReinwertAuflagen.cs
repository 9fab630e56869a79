/*
 * Single decimal holder that reads 0 until set and accepts any value.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertAuflagen : IReinwertAuflagen
    {
        public decimal AuflagenGesamtSw
        {
            get
            ;
            set
            ;
        }
    }
}
