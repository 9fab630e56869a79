/*
 * Holds four settable decimal values for Wertpapi, with the same suffixes as
 * IPersZuwendBelastVersicher.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastWertpapi
    {
        decimal PWertpapiVzgdVw { get; set; }
        decimal PWertpapiSatVw { get; set; }
        decimal PWertpapiVmVw { get; set; }
        decimal PWertpapiVzgdSatVw { get; set; }
    }
}
