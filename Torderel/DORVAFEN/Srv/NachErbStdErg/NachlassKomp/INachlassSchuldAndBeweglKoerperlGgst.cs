/*
 * Holds the debt value for AndBeweglKoerperlGgst as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassSchuldAndBeweglKoerperlGgst
    {
        decimal SchuldAndBeweglKoerperlGgstOhneVzgdSatVw { get; set; }
    }
}
