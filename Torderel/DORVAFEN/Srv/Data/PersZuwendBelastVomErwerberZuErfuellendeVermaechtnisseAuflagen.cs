/*
 * Holds one decimal total that nothing clamps, so a negative amount passes through to whatever
 * reads it.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class PersZuwendBelastVomErwerberZuErfuellendeVermaechtnisseAuflagen : IPersZuwendBelastVomErwerberZuErfuellendeVermaechtnisseAuflagen
    {
        public decimal PBelVermaechtUndAuflagenVw
        {
            get
            ;
            set
;
        }
    }
}
