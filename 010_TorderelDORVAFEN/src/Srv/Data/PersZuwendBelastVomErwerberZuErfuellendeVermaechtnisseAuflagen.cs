/*
 * Holds one decimal total that nothing clamps, so a negative amount passes through to whatever
 * reads it.
 */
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
