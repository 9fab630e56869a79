/*
 * Holds the PGesamtwertSachvermaechtVmVw amount as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp
{
    public interface IPersZuwendBelastGesamtwertSachvermaechtnisse
    {
        decimal PGesamtwertSachvermaechtVmVw { get; set; }     
    }
}
