/*
 * Holds the Sat, Vzgd, Vm and VzgdSatVm amounts for InlNiNoAnt in a Verfueg, each starting at
 * zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

public class ErbStInlNiNoAntVerfueg
{
    public decimal PSatInlNiNoAntSw { get; set; }

    public decimal PVzgdInlNiNoAntSw { get; set; }

    public decimal PVmInlNiNoAntSw { get; set; }

    public decimal PVzgdSatVmInlNiNoAntSw { get; set; }
}
