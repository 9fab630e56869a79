/*
 * Holds the Sat, Vzgd, Vm and VzgdSatVm amounts for EuewrBetrieb in a Verfueg, each starting at
 * zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

public class ErbStEuewrBetriebVerfueg
{
    public decimal PSatEuewrBetriebSw { get; set; }

    public decimal PVzgdEuewrBetriebSw { get; set; }

    public decimal PVmEuewrBetriebSw { get; set; }

    public decimal PVzgdSatVmEuewrBetriebSw { get; set; }
}
