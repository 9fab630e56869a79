/*
 * Holds the Sat, Vzgd, Vm and VzgdSatVm amounts for EuewrNiNoAnt in a Verfueg, each starting at
 * zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

public class ErbStEuewrNiNoAntVerfueg
{
    public decimal PSatEuewrNiNoAntSw { get; set; }

    public decimal PVzgdEuewrNiNoAntSw { get; set; }

    public decimal PVmEuewrNiNoAntSw { get; set; }

    public decimal PVzgdSatVmEuewrNiNoAntSw { get; set; }
}
