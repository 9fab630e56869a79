/*
 * Holds NachErbquoteZuVerteilenderNachlassVw, PAnteilAmNachlassVw, PNenner and PZaehler as
 * independent decimals, with no relation enforced by the interface.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp
{
    public interface IPersZuwendBelastAnteilDesErwerbersAmNachlass
    {
        decimal NachErbquoteZuVerteilenderNachlassVw { get; set; }
        decimal PAnteilAmNachlassVw { get; set; }
        decimal PNenner { get; set; }
        decimal PZaehler { get; set; }
    }
}
