/*
 * Internal, so usable only inside its assembly; it holds one per-person decimal.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    internal interface IPersZuwendBelastBesAufwendungenDesErwerbers
    {
        decimal PBesondereAufwendungenVw { get; set; }
    }
}
