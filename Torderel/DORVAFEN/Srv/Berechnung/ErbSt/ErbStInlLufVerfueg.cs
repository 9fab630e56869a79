/*
 * Holds the Sat, Vzgd, Vm and VzgdSatVm amounts for InlLuf in a Verfueg, each starting at zero and
 * never derived here.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

/* jeweils von
     * 10.(3)a)h) */
public class ErbStInlLufVerfueg
{
    public decimal PSatInlLufSw { get; set; }

    public decimal PVzgdInlLufSw { get; set; }

    public decimal PVmInlLufSw { get; set; }

    public decimal PVzgdSatVmInlLufSw { get; set; }
}
