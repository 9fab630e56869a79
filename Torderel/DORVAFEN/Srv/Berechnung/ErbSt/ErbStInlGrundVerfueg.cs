/*
 * Holds the Sat, Vzgd, Vm and VzgdSatVm amounts for InlGrund in a Verfueg, each starting at zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

public class ErbStInlGrundVerfueg
{
    public decimal PSatInlGrundSw { get; set; }

    public decimal PVzgdInlGrundSw { get; set; }

    public decimal PVmInlGrundSw { get; set; }

    public decimal PVzgdSatVmInlGrundSw { get; set; }
}
