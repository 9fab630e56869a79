/*
 * Per-person Hausrat values as four decimals: Sat, Vm, VzgdSat and Vzgd.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastHausrat
    {
        decimal PHausratSatVw { get; set; }

        decimal PHausratVmVw { get; set; }

        decimal PHausratVzgdSatVw { get; set; }

        decimal PHausratVzgdVw { get; set; }
    }
}
