/*
 * Holds one settable, non-nullable per-person decimal, PNettowertVw.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastNettowert
    {
        decimal PNettowertVw { get; set; }
    }
}
