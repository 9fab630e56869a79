/*
 * Holds the debt value for AndGgst1312 as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassSchuldAndGgst1312
    {
        decimal SchuldAndGgst1312OhneVzgdSatVw { get; set; }
    }
}
