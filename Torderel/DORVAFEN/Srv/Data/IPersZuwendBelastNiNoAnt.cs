/*
 * Groups NiNoAnt values into four sub-objects, Abfind beside Ausl, Euewr and Inl, each of four
 * decimals.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastNiNoAnt
    {
        IPersZuwendBelastAbfindNiNoAnt WerteAbfindNiNoAnt { get; set; }

        IPersZuwendBelastAuslNiNoAnt WerteAuslNiNoAnt { get; set; }

        IPersZuwendBelastEuewrNiNoAnt WerteEuewrNiNoAnt { get; set; }

        IPersZuwendBelastInlNiNoAnt WerteInlNiNoAnt { get; set; }
    }
}
