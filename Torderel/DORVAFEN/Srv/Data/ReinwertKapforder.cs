/*
 * Holds two decimals, KapforderOhneVzgdSatSw and KapForderSw, whose names differ in letter case as
 * well as in suffix. Neither is derived from the other.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertKapforder : IReinwertKapforder
    {
        public decimal KapforderOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal KapForderSw
        {
            get
            ;
            set
;
        }
    }
}
