/*
 * Holds the Sat, Vzgd, Vm and VzgdSatVm amounts for EuewrGrund in a Verfueg, each starting at
 * zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

public class ErbStEuewrGrundVerfueg
{
    public decimal PSatEuewrGrundSw { get; set; }

    public decimal PVzgdEuewrGrundSw { get; set; }

    public decimal PVmEuewrGrundSw { get; set; }

    public decimal PVzgdSatVmEuewrGrundSw { get; set; }
}
