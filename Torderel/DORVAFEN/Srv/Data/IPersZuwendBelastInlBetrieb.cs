/*
 * Four per-person InlBetrieb decimals in the Sat, Vm, VzgdSat, Vzgd pattern.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastInlBetrieb
    {
        decimal PInlBetriebSatVw { get; set; }

        decimal PInlBetriebVmVw { get; set; }

        decimal PInlBetriebVzgdSatVw { get; set; }

        decimal PInlBetriebVzgdVw { get; set; }
    }
}
