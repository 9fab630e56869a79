/*
 * Declares two settable decimal amounts for the AndBeweglKoerperlGgst group.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertAndBeweglKoerperlGgst
    {
        decimal AndBeweglKoerperlGgstOhneVzgdSatSw { get; set; }

        decimal AndBeweglKoerperlGgstSw { get; set; }
    }
}
