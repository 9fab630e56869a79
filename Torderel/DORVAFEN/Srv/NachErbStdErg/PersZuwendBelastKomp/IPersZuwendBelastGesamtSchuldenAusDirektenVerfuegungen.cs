/*
 * Holds four variants of the PGesamtwertSchuldenAusDirekterVerfuegung total, distinguished by the
 * Sat, Vm, VzgdSatVm and Vzgd suffixes, as independent decimals.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp
{
    public interface IPersZuwendBelastGesamtSchuldenAusDirektenVerfuegungen
    {
        decimal PGesamtwertSchuldenAusDirekterVerfuegungSatVw { get; set; }
        decimal PGesamtwertSchuldenAusDirekterVerfuegungVmVw { get; set; }
        decimal PGesamtwertSchuldenAusDirekterVerfuegungVzgdSatVmVw { get; set; }
        decimal PGesamtwertSchuldenAusDirekterVerfuegungVzgdVw { get; set; }
    }
}
