/*
 * Bundles the Ausl, Euewr and Inl NiNoAnt debt contracts; each property is settable, so a caller
 * can swap one set alone.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastSchuldNiNoAnt
    {
        IPersZuwendBelastSchuldAuslNiNoAnt WerteSchuldAuslNiNoAnt { get; set; }
        IPersZuwendBelastSchuldEuewrNiNoAnt WerteSchuldEuewrNiNoAnt { get; set; }
        IPersZuwendBelastSchuldInlNiNoAnt WerteSchuldInlNiNoAnt { get; set; }
    }
}
