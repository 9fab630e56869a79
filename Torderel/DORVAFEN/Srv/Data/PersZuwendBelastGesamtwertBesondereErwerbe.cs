/*
 * Carries one decimal amount with no range enforced, so callers must apply their own sign and
 * rounding rules.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class PersZuwendBelastGesamtwertBesondereErwerbe: IPersZuwendBelastGesamtwertBesondereErwerbe
    {
        public decimal PGesamtwertBesondereErwerbeVw
        {
            get
            ;
            set
            ;
        }
    }
}
