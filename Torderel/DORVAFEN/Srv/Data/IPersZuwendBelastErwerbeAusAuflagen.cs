/*
 * Single per-person decimal, PBegAuflagenVw, exposed for reading and writing.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastErwerbeAusAuflagen
    {
        decimal PBegAuflagenVw { get; set; }
    }
}
