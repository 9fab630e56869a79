/*
 * Holds two settable decimal values for Renten, one of them OhneVzgdSat.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertRenten
    {
        decimal RentenOhneVzgdSatSw { get; set; }
        decimal RentenSw { get; set; }
    }
}
