/*
 * Groups the Inl, Euewr and Ausl business values as three settable concrete-class properties.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertBetrieb
    {
        ReinwertInlBetrieb WerteInlBetrieb { get; set; }

        ReinwertEuewrBetrieb WerteEuewrBetrieb { get; set; }

        ReinwertAuslBetrieb WerteAuslBetrieb { get; set; }
    }
}
