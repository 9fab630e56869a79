/*
 * Holds the computed AuflagenGesamtVw total as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassAuflagen
    {
        decimal AuflagenGesamtVw { get; set; }

    }
}
