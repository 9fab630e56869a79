/*
 * Holds four settable decimal values for the Euewr NiNoAnt debts, with the same suffixes as the
 * Grund variant.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastSchuldEuewrNiNoAnt
    {
        decimal PSchuldEuewrNiNoAntSatVw { get; set; }
        decimal PSchuldEuewrNiNoAntVmVw { get; set; }
        decimal PSchuldEuewrNiNoAntVzgdSatVmVw { get; set; }
        decimal PSchuldEuewrNiNoAntVzgdVw { get; set; }
    }
}
