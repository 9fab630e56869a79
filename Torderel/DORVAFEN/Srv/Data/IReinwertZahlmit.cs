/*
 * Holds two settable decimal values for Zahlmit, one of them OhneVzgdSat.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertZahlmit
    {
        decimal ZahlmitOhneVzgdSatSw { get; set; }
        decimal ZahlmitSw { get; set; }
    }
}
