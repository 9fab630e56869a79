/*
 * Holds two decimal values for Versicher; the second is spelled VersichSw.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertVersicher
    {
        decimal VersicherOhneVzgdSatSw { get; set; }
        decimal VersichSw { get; set; }
    }
}
