/*
 * Four per-person EuewrBetrieb decimals, following the Sat, Vm, VzgdSat, Vzgd pattern of the
 * related contracts.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastEuewrBetrieb
    {
        decimal PEuewrBetriebSatVw { get; set; }

        decimal PEuewrBetriebVmVw { get; set; }

        decimal PEuewrBetriebVzgdSatVw { get; set; }

        decimal PEuewrBetriebVzgdVw { get; set; }
    }
}
