/*
 * Groups the Betrieb values into Inl, Euewr and Ausl parts, each behind its own interface.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassBetrieb
    {
        INachlassInlBetrieb WerteInlBetrieb { get; set; }
        INachlassEuewrBetrieb WerteEuewrBetrieb { get; set; }
        INachlassAuslBetrieb WerteAuslBetrieb { get; set; }
    }
}
