/*
 * Holds GesamtwertVermVw and UebrVermVw as two independent decimals.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp
{
    public interface IPersZuwendBelastGesamtwertVerm
    {
        decimal GesamtwertVermVw { get; set; }
        decimal UebrVermVw { get; set; }   
    }
}
