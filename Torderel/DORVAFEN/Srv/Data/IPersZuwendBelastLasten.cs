/*
 * Four per-person Lasten decimals; the third is named VzgdSatVmVw, not VzgdSatVw.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastLasten
    {
        decimal PLastenSatVw { get; set; }

        decimal PLastenVmVw { get; set; }

        decimal PLastenVzgdSatVmVw { get; set; }

        decimal PLastenVzgdVw { get; set; }
    }
}
