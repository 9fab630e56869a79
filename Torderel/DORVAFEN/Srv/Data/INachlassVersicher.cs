/*
 * Estate contract with one settable decimal named VersicherOhneVzgdSatVw.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface INachlassVersicher
    {
        decimal VersicherOhneVzgdSatVw { get; set; }
    }
}
