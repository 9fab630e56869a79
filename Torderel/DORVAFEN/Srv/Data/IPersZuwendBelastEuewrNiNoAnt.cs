/*
 * Four non-nullable decimals per person for EuewrNiNoAnt, in Sat, Vm, VzgdSat and Vzgd form.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastEuewrNiNoAnt
    {
        decimal PEuewrNiNoAntSatVw { get; set; }

        decimal PEuewrNiNoAntVmVw { get; set; }

        decimal PEuewrNiNoAntVzgdSatVw { get; set; }

        decimal PEuewrNiNoAntVzgdVw { get; set; }
    }
}
