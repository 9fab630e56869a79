/*
 * Carries a single decimal, PBelAuflagenVw, which starts at 0 and is replaced entirely on each
 * set.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class PersZuwendBelastZuLeistendeAuflagen : IPersZuwendBelastZuLeistendeAuflagen
    {
        public decimal PBelAuflagenVw
        {
            get
            ;
            set
            ;
        }
    }
}
