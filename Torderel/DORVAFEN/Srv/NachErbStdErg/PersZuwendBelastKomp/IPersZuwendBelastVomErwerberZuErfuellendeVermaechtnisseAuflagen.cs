/*
 * Holds the PBelVermaechtUndAuflagenVw amount as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp
{
    public interface IPersZuwendBelastVomErwerberZuErfuellendeVermaechtnisseAuflagen
    {
        decimal PBelVermaechtUndAuflagenVw { get; set; }
    }
}
