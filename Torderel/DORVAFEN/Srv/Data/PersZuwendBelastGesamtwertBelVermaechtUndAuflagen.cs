/*
 * Single-value holder whose PGesamtwertBelVermaechtUndAuflagenVw starts at 0, so a computed zero
 * and a never-set value look the same.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class PersZuwendBelastGesamtwertBelVermaechtUndAuflagen : IPersZuwendBelastGesamtwertBelVermaechtUndAuflagen
    {
        public decimal PGesamtwertBelVermaechtUndAuflagenVw
        {
            get
            ;
            set
            ;
        }
    }
}
