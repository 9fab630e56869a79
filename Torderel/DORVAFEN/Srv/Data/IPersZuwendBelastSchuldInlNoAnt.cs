/*
 * Holds four decimal values for the Inl NoAnt debts, reached through WerteSchuldInlNoAnt on
 * IPersZuwendBelastSchuldNoAnt.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastSchuldInlNoAnt
    {
        decimal PSchuldInlNoAntSatVw { get; set; }
        decimal PSchuldInlNoAntVmVw { get; set; }
        decimal PSchuldInlNoAntVzgdSatVmVw { get; set; }
        decimal PSchuldInlNoAntVzgdVw { get; set; }
    }
}
