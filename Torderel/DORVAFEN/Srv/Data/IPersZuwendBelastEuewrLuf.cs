/*
 * Per-person EuewrLuf figures: four decimals named Sat, Vm, VzgdSat and Vzgd.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastEuewrLuf
    {
        decimal PEuewrLufSatVw { get; set; }

        decimal PEuewrLufVmVw { get; set; }

        decimal PEuewrLufVzgdSatVw { get; set; }

        decimal PEuewrLufVzgdVw { get; set; }
    }
}
