/*
 * Holds one decimal amount, zero until set and never validated.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class PersZuwendBelastRentenEinzelerf : IPersZuwendBelastRentenEinzelerf
    {
        public decimal PRentenEinzelerfGesamtVw
        {
            get
            ;
            set
            ;
        }
    }
}
