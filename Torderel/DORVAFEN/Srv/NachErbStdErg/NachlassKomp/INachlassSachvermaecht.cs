/*
 * Holds the computed SachvermaechtGesamtVw total as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassSachvermaecht
    {
        decimal SachvermaechtGesamtVw { get; set; }
    }
}
