/*
 * Holds the PGesamtwertBelVermaechtUndAuflagenVw amount as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp
{
    public interface IPersZuwendBelastGesamtwertBelVermaechtUndAuflagen
    {
        decimal PGesamtwertBelVermaechtUndAuflagenVw { get; set; }
    }
}
