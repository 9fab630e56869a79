/*
 * Declares one settable decimal debt amount for the AndGgst1312 group.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertSchuldAndGgst1312
    {
        decimal SchuldAndGgst1312OhneVzgdSatSw { get; set; }
    }
}
