/*
 * Holds one decimal amount, zero by default and stored exactly as assigned.
 */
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
