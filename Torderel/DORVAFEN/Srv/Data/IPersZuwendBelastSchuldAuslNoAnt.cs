/*
 * Four decimals per person for SchuldAuslNoAnt, following the Sat, Vm, VzgdSatVm, Vzgd naming.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastSchuldAuslNoAnt
    {
        decimal PSchuldAuslNoAntSatVw { get; set; }

        decimal PSchuldAuslNoAntVmVw { get; set; }

        decimal PSchuldAuslNoAntVzgdSatVmVw { get; set; }

        decimal PSchuldAuslNoAntVzgdVw { get; set; }
    }
}
