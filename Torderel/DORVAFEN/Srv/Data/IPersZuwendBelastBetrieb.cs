/*
 * Groups per-person Betrieb values into Ausl, Euewr and Inl sub-objects, each carrying four
 * decimals.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastBetrieb
    {
        IPersZuwendBelastAuslBetrieb WerteAuslBetrieb { get; set; }

        IPersZuwendBelastEuewrBetrieb WerteEuewrBetrieb { get; set; }

        IPersZuwendBelastInlBetrieb WerteInlBetrieb { get; set; }
    }
}
