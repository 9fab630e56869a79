/*
 * Holds four settable decimal values for the Euewr NoAnt debts, matching the suffix pattern of its
 * sibling contracts.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastSchuldEuewrNoAnt
    {
        decimal PSchuldEuewrNoAntSatVw { get; set; }
        decimal PSchuldEuewrNoAntVmVw { get; set; }
        decimal PSchuldEuewrNoAntVzgdSatVmVw { get; set; }
        decimal PSchuldEuewrNoAntVzgdVw { get; set; }
    }
}
