/*
 * Per-person EuewrNoAnt values split into four decimals: Sat, Vm, VzgdSat and Vzgd.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastEuewrNoAnt
    {
        decimal PEuewrNoAntSatVw { get; set; }

        decimal PEuewrNoAntVmVw { get; set; }

        decimal PEuewrNoAntVzgdSatVw { get; set; }

        decimal PEuewrNoAntVzgdVw { get; set; }
    }
}
