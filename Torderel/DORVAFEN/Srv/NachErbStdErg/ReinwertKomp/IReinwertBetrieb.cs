/*
 * Groups the Reinwert Betrieb values into Inl, Euewr and Ausl parts behind interfaces.
 */
using Torderel.DORVAFEN.Srv.Data;
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp
{
    public interface IReinwertBetrieb
    {
        IReinwertInlBetrieb WerteInlBetrieb { get; set; }
        IReinwertEuewrBetrieb WerteEuewrBetrieb { get; set; }
        IReinwertAuslBetrieb WerteAuslBetrieb { get; set; }
    }
}
