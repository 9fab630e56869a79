/*
 * Holds the PSonstigeErwerbeEinzelerfSw amount as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp
{
    public interface IPersZuwendBelastSonstigeErwerbeEinzelerf
    {
        decimal PSonstigeErwerbeEinzelerfSw { get; set; }      
    }
}
