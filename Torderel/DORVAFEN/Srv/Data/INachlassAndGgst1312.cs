/*
 * Exposes a single settable decimal total, AndGgst1312OhneVzgdSatVw, for estate data.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface INachlassAndGgst1312
    {
        decimal AndGgst1312OhneVzgdSatVw { get; set; }
    }
}
