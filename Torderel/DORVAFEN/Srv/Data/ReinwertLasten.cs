/*
 * Holds two decimals that differ only by their Vm part. Both read 0 until set and are never
 * checked against each other.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertLasten : IReinwertLasten
    {
        public decimal LastenOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal LastenOhneVzgdSatVmSw
        {
            get
            ;
            set
;
        }
    }
}
