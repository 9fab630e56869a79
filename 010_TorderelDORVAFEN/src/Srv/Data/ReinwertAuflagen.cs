/*
 * Single decimal holder that reads 0 until set and accepts any value.
 */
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
