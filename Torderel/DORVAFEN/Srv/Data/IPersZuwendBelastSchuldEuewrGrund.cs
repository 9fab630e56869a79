/*
 * Holds four settable decimal values for the Euewr Grund debt entry, with one property per suffix.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastSchuldEuewrGrund
    {
        decimal PSchuldEuewrGrundSatVw { get; set; }
        decimal PSchuldEuewrGrundVmVw { get; set; }
        decimal PSchuldEuewrGrundVzgdSatVmVw { get; set; }
        decimal PSchuldEuewrGrundVzgdVw { get; set; }
    }
}
