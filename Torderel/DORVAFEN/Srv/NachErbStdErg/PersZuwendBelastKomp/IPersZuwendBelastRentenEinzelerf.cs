/*
 * Holds the PRentenEinzelerfGesamtVw amount as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp
{
    public interface IPersZuwendBelastRentenEinzelerf
    {
        decimal PRentenEinzelerfGesamtVw { get; set; }
    }
}
