/*
 * Declares one settable decimal debt amount for the AndBeweglKoerperlGgst group.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertSchuldAndBeweglKoerperlGgst
    {
        decimal SchuldAndBeweglKoerperlGgstOhneVzgdSatSw { get; set; }
    }
}
