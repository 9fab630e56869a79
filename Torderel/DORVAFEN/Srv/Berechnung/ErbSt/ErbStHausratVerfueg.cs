/*
 * Holds the Sat, Vzgd, Vm and VzgdSatVm amounts for Hausrat in a Verfueg, each starting at zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

public class ErbStHausratVerfueg
{
    public decimal PSatHausratSw { get; set; }

    public decimal PVzgdHausratSw { get; set; }

    public decimal PVmHausratSw { get; set; }

    public decimal PVzgdSatVmHausratSw { get; set; }
}
