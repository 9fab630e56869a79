/*
 * One per-person decimal, PGesamtwertBesondereErwerbeVw, read and written through this contract.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastBesondereErwerbe
    {
        decimal PGesamtwertBesondereErwerbeVw { get; set; }
    }
}
