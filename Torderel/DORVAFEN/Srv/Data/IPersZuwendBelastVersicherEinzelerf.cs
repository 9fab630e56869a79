/*
 * Holds one settable decimal value for the Versicher Einzelerf case.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastVersicherEinzelerf
    {
        decimal PVersicherEinzelerfVw { get; set; }
    }
}
