/*
 * Groups the asset side as concrete-class sections by asset kind plus a totals section.
 * GesamtwertVermSw also appears on IReinwertGesamtwertVerm, so one property can serve both.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertVermoegen
    {
        ReinwertLuf Luf { get; set; }

        ReinwertGrund Grund { get; set; }

        ReinwertBetrieb Betrieb { get; set; }

        ReinwertNiNoAnt NiNoAnt { get; set; }

        ReinwertNoAnt NoAnt { get; set; }

        ReinwertWertpapi Wertpapi { get; set; }

        ReinwertKapforder Kapforder { get; set; }

        ReinwertHausrat Hausrat { get; set; }

        ReinwertAndBeweglKoerperlGgst AndBeweglKoerperlGgst { get; set; }

        ReinwertGesamtwertVerm GesamtwertDesVermoegens { get; set; }

        decimal GesamtwertVermSw { get; set; }
    }
}
