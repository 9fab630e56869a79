/*
 * Holds the PVersicherUndRentenAusEinzelerfVw amount as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp
{
    public interface IPersZuwendBelastVersicherUndRentenAusEinzelerf
    {
        decimal PVersicherUndRentenAusEinzelerfVw { get; set; }      
    }
}
