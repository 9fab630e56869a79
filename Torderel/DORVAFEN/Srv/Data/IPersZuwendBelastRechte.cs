/*
 * Per-person Rechte values as four decimals: Sat, Vm, VzgdSat and Vzgd.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastRechte
    {
        decimal PRechteSatVw { get; set; }

        decimal PRechteVmVw { get; set; }

        decimal PRechteVzgdSatVw { get; set; }

        decimal PRechteVzgdVw { get; set; }
    }
}
