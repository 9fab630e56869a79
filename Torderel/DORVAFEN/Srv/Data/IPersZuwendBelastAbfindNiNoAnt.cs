/*
 * Four per-person decimals for AbfindNiNoAnt, split into Sat, Vm, VzgdSat and Vzgd.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastAbfindNiNoAnt
    {
        decimal PAbfindNiNoAntSatVw { get; set; }

        decimal PAbfindNiNoAntVmVw { get; set; }

        decimal PAbfindNiNoAntVzgdSatVw { get; set; }

        decimal PAbfindNiNoAntVzgdVw { get; set; }
    }
}
