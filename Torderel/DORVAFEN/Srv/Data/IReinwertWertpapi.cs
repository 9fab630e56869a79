/*
 * Declares four settable decimal Wertpapi amounts; AuslWertpapiOhneVzgdSatSw also appears on
 * IReinwertAuslWertpapi.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertWertpapi
    {
        decimal InlWertpapiOhneVzgdSatSw { get; set; }

        decimal AuslWertpapiOhneVzgdSatSw { get; set; }

        decimal WertpapiOhneVzgdSatSw { get; set; }

        decimal WpVermSw { get; set; }
    }
}
