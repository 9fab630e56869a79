/*
 * Declares three settable decimal Hausrat amounts: plain, OhneVzgdSat and OhneVzgdSatVm.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertHausrat
    {
        decimal HausratOhneVzgdSatVmSw { get; set; }

        decimal HausratOhneVzgdSatSw { get; set; }

        decimal HausratSw { get; set; }
    }
}
