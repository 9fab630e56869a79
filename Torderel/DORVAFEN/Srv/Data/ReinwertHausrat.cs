/*
 * Holds three decimal amounts: HausratSw and two OhneVzgdSat variants that differ only by their Vm
 * part. Each is independent and starts at 0.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertHausrat : IReinwertHausrat
    {
        public decimal HausratOhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal HausratOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal HausratSw
        {
            get
            ;
            set
            ;
        }
    }
}
