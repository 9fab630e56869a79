/*
 * Per-person Schuld values for AndGgst1312 in four decimals, with the third named VzgdSatVmVw.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastSchuldAndGgst1312
    {
        decimal PSchuldAndGgst1312SatVw { get; set; }

        decimal PSchuldAndGgst1312VmVw { get; set; }

        decimal PSchuldAndGgst1312VzgdSatVmVw { get; set; }

        decimal PSchuldAndGgst1312VzgdVw { get; set; }
    }
}
