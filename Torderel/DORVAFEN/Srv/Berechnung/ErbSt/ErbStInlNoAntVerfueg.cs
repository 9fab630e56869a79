/*
 * Holds the Sat, Vzgd, Vm and VzgdSatVm amounts for InlNoAnt in a Verfueg, each starting at zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

public class ErbStInlNoAntVerfueg
{
    public decimal PSatInlNoAntSw { get; set; }

    public decimal PVzgdInlNoAntSw { get; set; }

    public decimal PVmInlNoAntSw { get; set; }

    public decimal PVzgdSatVmInlNoAntSw { get; set; }
}
