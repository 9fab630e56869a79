/*
 * Holds the computed PflichtteilsanspruecheGesamtVw total as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassPflichtteilsansprueche
    {
        
        /// <summary>
        /// Pflichtteilsansprueche
        /// </summary>
        decimal PflichtteilsanspruecheGesamtVw { get; set; }

    }
}
