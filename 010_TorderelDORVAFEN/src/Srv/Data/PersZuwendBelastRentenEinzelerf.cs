/*
 * Holds one decimal amount, zero until set and never validated.
 */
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
