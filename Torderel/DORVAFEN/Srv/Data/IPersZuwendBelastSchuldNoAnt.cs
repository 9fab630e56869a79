/*
 * Bundles the Ausl, Euewr and Inl NoAnt debt contracts under one object, following the same shape
 * as the Grund and NiNoAnt groupings.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastSchuldNoAnt
    {
        IPersZuwendBelastSchuldAuslNoAnt WerteSchuldAuslNoAnt { get; set; }
        IPersZuwendBelastSchuldEuewrNoAnt WerteSchuldEuewrNoAnt { get; set; }
        IPersZuwendBelastSchuldInlNoAnt WerteSchuldInlNoAnt { get; set; }
    }
}
