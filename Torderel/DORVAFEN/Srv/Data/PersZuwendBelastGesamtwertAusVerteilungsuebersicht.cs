/*
 * Holds three independent decimal totals whose names differ only by their Sat, Vzgd and VzgdSat
 * parts. Nothing ties them together, so setting one never updates another, and each reads 0 until
 * it is set.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class PersZuwendBelastGesamtwertAusVerteilungsuebersicht : IPersZuwendBelastGesamtwertAusVerteilungsuebersicht
    {
        public decimal PGesamtwertVerteilungsuebersichtSatVw
        {
            get
            ;
            set
            ;
        }

        public decimal PGesamtwertVerteilungsuebersichtVzgdVw
        {
            get
            ;
            set
            ;
        }

        public decimal PGesamtwertVerteilungsuebersichtVzgdSatVw
        {
            get
            ;
            set
            ;
        }
    }
}
