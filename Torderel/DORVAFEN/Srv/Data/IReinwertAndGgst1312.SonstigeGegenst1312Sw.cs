/*
 * Holds two decimal values for AndGgst1312: an OhneVzgdSat value and SonstigeGegenst1312Sw.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertAndGgst1312
    {
        decimal AndGgst1312OhneVzgdSatSw { get; set; }
        decimal SonstigeGegenst1312Sw { get; set; }
    }
}
