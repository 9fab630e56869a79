/*
 * Holds the PBelAndVermaechtVw amount as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp
{
    public interface IPersZuwendBelastAndereVermaechtnisseEinzelerf
    {
        decimal PBelAndVermaechtVw { get; set; }
    }
}
