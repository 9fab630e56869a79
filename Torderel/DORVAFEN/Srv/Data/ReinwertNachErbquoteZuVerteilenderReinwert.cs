/*
 * Single decimal holder whose value is stored as given, not derived here from any share or total.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertNachErbquoteZuVerteilenderReinwert : IReinwertNachErbquoteZuVerteilenderReinwert
    {
        public decimal NachErbquoteZuVerteilenderReinwertSw
        {
            get
            ;
            set
;
        }
    }
}
