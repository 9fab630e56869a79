/*
 * Declares two settable decimal Kapforder amounts, OhneVzgdSat and plain.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertKapforder
    {
        decimal KapforderOhneVzgdSatSw { get; set; }
        decimal KapForderSw { get; set; }
    }
}
