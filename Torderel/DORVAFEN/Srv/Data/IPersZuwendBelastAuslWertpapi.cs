/*
 * Per-person AuslWertpapi values as four non-nullable decimals: Sat, Vm, VzgdSat and Vzgd.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastAuslWertpapi
    {
        decimal PAuslWertpapiSatVw { get; set; }

        decimal PAuslWertpapiVmVw { get; set; }

        decimal PAuslWertpapiVzgdSatVw { get; set; }

        decimal PAuslWertpapiVzgdVw { get; set; }
    }
}
