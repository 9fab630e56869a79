/*
 * Internal holder for the PErwerbAusVermaechtUndAuflagenVw amount, visible only within its
 * assembly.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp
{
    internal interface IPersZuwendBelastErwerbAusVermaechtUndAuflagen
    {
        decimal PErwerbAusVermaechtUndAuflagenVw { get; set; }
    }
}
