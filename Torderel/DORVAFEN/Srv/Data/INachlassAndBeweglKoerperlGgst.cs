/*
 * Estate contract with one settable non-nullable decimal, AndBeweglKoerperlGgstOhneVzgdSatVw.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface INachlassAndBeweglKoerperlGgst
    {
        decimal AndBeweglKoerperlGgstOhneVzgdSatVw { get; set; }
    }
}
