/*
 * Holds three independent decimal amounts: two OhneVzgdSat values that differ only by their Vm
 * part, plus SonstigeGegenst1311Sw. Each reads 0 until assigned.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertAndBeweglKoerperlGgst : IReinwertAndBeweglKoerperlGgst
    {
        public decimal AndBeweglKoerperlGgstOhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal AndBeweglKoerperlGgstOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal SonstigeGegenst1311Sw
        {
            get
            ;
            set
            ;
        }
    }
}
