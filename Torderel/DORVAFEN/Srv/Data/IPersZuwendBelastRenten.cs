/*
 * Renten values per person in four decimals: Sat, Vm, VzgdSat and Vzgd.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastRenten
    {
        decimal PRentenSatVw { get; set; }

        decimal PRentenVmVw { get; set; }

        decimal PRentenVzgdSatVw { get; set; }

        decimal PRentenVzgdVw { get; set; }
    }
}
