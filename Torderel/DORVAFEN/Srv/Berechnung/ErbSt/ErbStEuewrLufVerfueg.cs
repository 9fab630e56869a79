/*
 * Holds the Sat, Vzgd, Vm and VzgdSatVm amounts for EuewrLuf in a Verfueg, each starting at zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

public class ErbStEuewrLufVerfueg
{
    public decimal PSatEuewrLufSw { get; set; }

    public decimal PVzgdEuewrLufSw { get; set; }

    public decimal PVmEuewrLufSw { get; set; }

    public decimal PVzgdSatVmEuewrLufSw { get; set; }
}
