/*
 * Declares two settable decimal amounts for the AndGgst1312 group.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertAndGgst1312
    {
        decimal AndGgst1312OhneVzgdSatSw { get; set; }

        decimal AndGgst1312Sw { get; set; }
    }
}
