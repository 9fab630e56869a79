/*
 * Holds four decimal values for the Inl NiNoAnt debts, which IPersZuwendBelastSchuldNiNoAnt
 * exposes through WerteSchuldInlNiNoAnt.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastSchuldInlNiNoAnt
    {
        decimal PSchuldInlNiNoAntSatVw { get; set; }
        decimal PSchuldInlNiNoAntVmVw { get; set; }
        decimal PSchuldInlNiNoAntVzgdSatVmVw { get; set; }
        decimal PSchuldInlNiNoAntVzgdVw { get; set; }
    }
}
