/*
 * InlGrund values per person, kept as four non-nullable decimals: Sat, Vm, VzgdSat and Vzgd.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastInlGrund
    {
        decimal PInlGrundSatVw { get; set; }

        decimal PInlGrundVmVw { get; set; }

        decimal PInlGrundVzgdSatVw { get; set; }

        decimal PInlGrundVzgdVw { get; set; }
    }
}
