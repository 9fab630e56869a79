/*
 * Holds one decimal amount, zero by default and stored exactly as assigned.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class PersZuwendBelastSonstigeErwerbeEinzelerf : IPersZuwendBelastSonstigeErwerbeEinzelerf
    {
        public decimal PSonstigeErwerbeEinzelerfSw
        {
            get
            ;
            set
;
        }
    }
}
