/*
 * Single decimal holder that reads 0 until set. It is not linked to the GueterrechtlicherZugewinn
 * property of PersZuwendBelastBerechneteWerteVermoegen, so copying between the two is left to
 * callers.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertGueterZugewinnausgleich : IReinwertGueterZugewinnausgleich
    {
        public decimal GueterrechtlicherZugewinnausgleich
        {
            get
            ;
            set
;
        }
    }
}
