/*
 * Holds two settable decimal values for Rechte, one of them OhneVzgdSat.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertRechte
    {
        decimal RechteOhneVzgdSatSw { get; set; }
        decimal RechteSw { get; set; }
    }
}
