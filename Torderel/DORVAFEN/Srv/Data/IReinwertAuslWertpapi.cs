/*
 * Declares one settable decimal amount, AuslWertpapiOhneVzgdSatSw, which IReinwertWertpapi also
 * declares.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertAuslWertpapi
    {
        decimal AuslWertpapiOhneVzgdSatSw { get; set; }
    }
}
