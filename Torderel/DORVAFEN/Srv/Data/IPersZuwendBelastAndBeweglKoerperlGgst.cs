/*
 * Per-person AndBeweglKoerperlGgst values, with one non-nullable decimal each for Sat, Vm, VzgdSat
 * and Vzgd.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastAndBeweglKoerperlGgst
    {
        decimal PAndBeweglKoerperlGgstSatVw { get; set; }

        decimal PAndBeweglKoerperlGgstVmVw { get; set; }

        decimal PAndBeweglKoerperlGgstVzgdSatVw { get; set; }

        decimal PAndBeweglKoerperlGgstVzgdVw { get; set; }
    }
}
