/*
 * Holds the PPflichtteilVw amount as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp
{
    public interface IPersZuwendBelastGeltendGemachterPflichtteil
    {
        decimal PPflichtteilVw { get; set; }     
    }
}
