/*
 * EuewrGrund values per person, held as four non-nullable decimals: Sat, Vm, VzgdSat and Vzgd.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastEuewrGrund
    {
        decimal PEuewrGrundSatVw { get; set; }

        decimal PEuewrGrundVmVw { get; set; }

        decimal PEuewrGrundVzgdSatVw { get; set; }

        decimal PEuewrGrundVzgdVw { get; set; }
    }
}
