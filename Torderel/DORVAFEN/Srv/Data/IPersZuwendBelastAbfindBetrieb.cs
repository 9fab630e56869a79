/*
 * Per-person AbfindBetrieb values as four non-nullable decimals: Sat, Vm, VzgdSat and Vzgd.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastAbfindBetrieb
    {
        decimal PAbfindBetriebSatVw { get; set; }

        decimal PAbfindBetriebVmVw { get; set; }

        decimal PAbfindBetriebVzgdSatVw { get; set; }

        decimal PAbfindBetriebVzgdVw { get; set; }
    }
}
