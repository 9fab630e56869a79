/*
 * Single decimal holder behind its interface; it reads 0 until set, and decimal keeps base-10
 * amounts such as 0.1 exact.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class PersZuwendBelastVersicherUndRentenAusEinzelerf : IPersZuwendBelastVersicherUndRentenAusEinzelerf
    {
        public decimal PVersicherUndRentenAusEinzelerfVw
        {
            get
            ;
            set
            ;
        }
    }
}
