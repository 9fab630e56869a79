/*
 * Holds the Sat, Vzgd, Vm and VzgdSatVm amounts for EuewrNoAnt in a Verfueg, each starting at
 * zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

public class ErbStEuewrNoAntVerfueg
{
    public decimal PSatEuewrNoAntSw { get; set; }

    public decimal PVzgdEuewrNoAntSw { get; set; }

    public decimal PVmEuewrNoAntSw { get; set; }

    public decimal PVzgdSatVmEuewrNoAntSw { get; set; }
}
