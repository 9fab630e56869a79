/*
 * Holds the Sat, Vzgd, Vm and VzgdSatVm amounts for Kapforder in a Verfueg, each starting at zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

public class ErbStKapforderVerfueg
{
    public decimal PSatKapforderSw { get; set; }

    public decimal PVzgdKapforderSw { get; set; }

    public decimal PVmKapforderSw { get; set; }

    public decimal PVzgdSatVmKapforderSw { get; set; }
}
