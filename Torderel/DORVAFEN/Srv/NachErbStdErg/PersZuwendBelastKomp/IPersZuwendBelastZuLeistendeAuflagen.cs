/*
 * Holds the PBelAuflagenVw amount as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp
{
    public interface IPersZuwendBelastZuLeistendeAuflagen
    {
        decimal PBelAuflagenVw { get; set; }
    }
}
