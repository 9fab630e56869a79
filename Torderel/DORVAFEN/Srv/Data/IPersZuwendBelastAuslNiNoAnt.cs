/*
 * Per-person AuslNiNoAnt figures in four decimals named Sat, Vm, VzgdSat and Vzgd.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastAuslNiNoAnt
    {
        decimal PAuslNiNoAntSatVw { get; set; }

        decimal PAuslNiNoAntVmVw { get; set; }

        decimal PAuslNiNoAntVzgdSatVw { get; set; }

        decimal PAuslNiNoAntVzgdVw { get; set; }
    }
}
