/*
 * Four non-nullable per-person decimals for AuslGrund: Sat, Vm, VzgdSat and Vzgd.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastAuslGrund
    {
        decimal PAuslGrundSatVw { get; set; }

        decimal PAuslGrundVmVw { get; set; }

        decimal PAuslGrundVzgdSatVw { get; set; }

        decimal PAuslGrundVzgdVw { get; set; }
    }
}
