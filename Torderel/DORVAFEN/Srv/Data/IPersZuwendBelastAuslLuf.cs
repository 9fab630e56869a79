/*
 * AuslLuf values per person, held as four decimals: Sat, Vm, VzgdSat and Vzgd.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastAuslLuf
    {
        decimal PAuslLufSatVw { get; set; }

        decimal PAuslLufVmVw { get; set; }

        decimal PAuslLufVzgdSatVw { get; set; }

        decimal PAuslLufVzgdVw { get; set; }
    }
}
