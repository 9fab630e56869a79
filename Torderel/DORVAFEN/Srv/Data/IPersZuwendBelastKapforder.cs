/*
 * Kapforder values per person as four decimals: Sat, Vm, VzgdSat and Vzgd.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastKapforder
    {
        decimal PKapforderSatVw { get; set; }

        decimal PKapforderVmVw { get; set; }

        decimal PKapforderVzgdSatVw { get; set; }

        decimal PKapforderVzgdVw { get; set; }
    }
}
