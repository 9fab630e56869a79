/*
 * Per-person InlWertpapi values in four non-nullable decimals: Sat, Vm, VzgdSat and Vzgd.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastInlWertpapi
    {
        decimal PInlWertpapiSatVw { get; set; }

        decimal PInlWertpapiVmVw { get; set; }

        decimal PInlWertpapiVzgdSatVw { get; set; }

        decimal PInlWertpapiVzgdVw { get; set; }
    }
}
