/*
 * Holds the PGesamtwertBegVermaechtUndAuflagenVw amount as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp
{
    public interface IPersZuwendBelastGesamtwertVermaechtnisseAuflagen
    {
        decimal PGesamtwertBegVermaechtUndAuflagenVw { get; set; }
    }
}
