/*
 * Holds four variants of the PSchuldEuewrNiNoAnt amount, marked Sat, Vm, VzgdSatVm and Vzgd, as
 * independent decimals.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp
{
    public interface IPersZuwendBelastSchuldEuewrNiNoAnt1
    {
        decimal PSchuldEuewrNiNoAntSatVw { get; set; }
        decimal PSchuldEuewrNiNoAntVmVw { get; set; }
        decimal PSchuldEuewrNiNoAntVzgdSatVmVw { get; set; }
        decimal PSchuldEuewrNiNoAntVzgdVw { get; set; }
    }
}
