/*
 * Per-person AuslBetrieb values as four decimals: Sat, Vm, VzgdSat and Vzgd.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastAuslBetrieb
    {
        decimal PAuslBetriebSatVw { get; set; }

        decimal PAuslBetriebVmVw { get; set; }

        decimal PAuslBetriebVzgdSatVw { get; set; }

        decimal PAuslBetriebVzgdVw { get; set; }
    }
}
