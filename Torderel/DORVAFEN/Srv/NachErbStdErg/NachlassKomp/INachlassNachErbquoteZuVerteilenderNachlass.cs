/*
 * Holds the Sachvermaecht, AndVermaecht and Auflagen amounts beside
 * NachErbquoteZuVerteilenderNachlassVw, with no formula enforced by the interface.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassNachErbquoteZuVerteilenderNachlass
    {
        decimal Sachvermaecht { get; set; }

        decimal AndVermaecht { get; set; }

        decimal Auflagen { get; set; }

        decimal NachErbquoteZuVerteilenderNachlassVw { get; set; }

    }
}
