/*
 * Per-person InlNiNoAnt figures as four decimals: Sat, Vm, VzgdSat and Vzgd.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastInlNiNoAnt
    {
        decimal PInlNiNoAntSatVw { get; set; }

        decimal PInlNiNoAntVmVw { get; set; }

        decimal PInlNiNoAntVzgdSatVw { get; set; }

        decimal PInlNiNoAntVzgdVw { get; set; }
    }
}
