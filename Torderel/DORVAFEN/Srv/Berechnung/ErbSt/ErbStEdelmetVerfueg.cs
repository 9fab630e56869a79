/*
 * Holds the Sat, Vzgd, Vm and VzgdSatVm amounts for Edelmet in a Verfueg, in the same four-field
 * shape as the other per-asset Verfueg holders.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

public class ErbStEdelmetVerfueg
{
    public decimal PSatEdelmetSw { get; set; }

    public decimal PVzgdEdelmetSw { get; set; }

    public decimal PVmEdelmetSw { get; set; }

    public decimal PVzgdSatVmEdelmetSw { get; set; }
}
