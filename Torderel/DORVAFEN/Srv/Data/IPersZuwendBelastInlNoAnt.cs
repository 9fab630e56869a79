/*
 * Four decimals per person for InlNoAnt, named Sat, Vm, VzgdSat and Vzgd.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastInlNoAnt
    {
        decimal PInlNoAntSatVw { get; set; }

        decimal PInlNoAntVmVw { get; set; }

        decimal PInlNoAntVzgdSatVw { get; set; }

        decimal PInlNoAntVzgdVw { get; set; }
    }
}
