/*
 * Holds two decimal values for Edelmet: EdelmetOhneVzgdSatSw and the shorter-named EdelSw.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertEdelmet
    {
        decimal EdelmetOhneVzgdSatSw { get; set; }
        decimal EdelSw { get; set; }
    }
}
