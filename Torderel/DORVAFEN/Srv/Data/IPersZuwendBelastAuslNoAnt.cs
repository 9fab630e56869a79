/*
 * Four decimals per person for AuslNoAnt, in the Sat, Vm, VzgdSat, Vzgd pattern.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastAuslNoAnt
    {
        decimal PAuslNoAntSatVw { get; set; }

        decimal PAuslNoAntVmVw { get; set; }

        decimal PAuslNoAntVzgdSatVw { get; set; }

        decimal PAuslNoAntVzgdVw { get; set; }
    }
}
