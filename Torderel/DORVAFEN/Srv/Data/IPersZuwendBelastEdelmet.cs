/*
 * Per-person Edelmet values as four decimals: Sat, Vm, VzgdSat and Vzgd.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastEdelmet
    {
        decimal PEdelmetSatVw { get; set; }

        decimal PEdelmetVmVw { get; set; }

        decimal PEdelmetVzgdSatVw { get; set; }

        decimal PEdelmetVzgdVw { get; set; }
    }
}
