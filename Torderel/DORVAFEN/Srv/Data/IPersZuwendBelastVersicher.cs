/*
 * Holds four decimal values for Versicher; its combined field is VzgdSatVw, not the debt
 * contracts' VzgdSatVmVw.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastVersicher
    {
        decimal PVersicherSatVw { get; set; }
        decimal PVersicherVmVw { get; set; }
        decimal PVersicherVzgdSatVw { get; set; }
        decimal PVersicherVzgdVw { get; set; }
    }
}
