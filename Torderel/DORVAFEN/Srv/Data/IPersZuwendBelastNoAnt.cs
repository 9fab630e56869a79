/*
 * Groups NoAnt values into Ausl, Euewr and Inl sub-objects, with no Abfind group.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastNoAnt
    {
        IPersZuwendBelastAuslNoAnt WerteAuslNoAnt { get; set; }

        IPersZuwendBelastEuewrNoAnt WerteEuewrNoAnt { get; set; }

        IPersZuwendBelastInlNoAnt WerteInlNoAnt { get; set; }
    }
}
