/*
 * Groups the Ausl, Euewr and Inl Grund debt contracts under one object; each property is settable,
 * so one set can be replaced alone.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastSchuldGrund
    {
        IPersZuwendBelastSchuldAuslGrund WerteSchuldAuslGrund { get; set; }
        IPersZuwendBelastSchuldEuewrGrund WerteSchuldEuewrGrund { get; set; }
        IPersZuwendBelastSchuldInlGrund WerteSchuldInlGrund { get; set; }
    }
}
