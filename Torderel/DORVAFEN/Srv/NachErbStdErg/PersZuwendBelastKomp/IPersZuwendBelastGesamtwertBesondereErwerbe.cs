/*
 * Holds the PGesamtwertBesondereErwerbeVw amount as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp
{
    public interface IPersZuwendBelastGesamtwertBesondereErwerbe
    {
        decimal PGesamtwertBesondereErwerbeVw { get; set; }
    }
}
