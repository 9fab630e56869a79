/*
 * Three per-person decimals for AndGgst1312: Sat, Vm and VzgdSat.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastAndGgst1312
    {
        decimal PAndGgst1312SatVw { get; set; }

        decimal PAndGgst1312VmVw { get; set; }

        decimal PAndGgst1312VzgdSatVw { get; set; }
    }
}
