/*
 * Saves and deletes EFBesAufwendungenDaten items and creates blank ones within a work context.
 */
namespace Torderel.DORVAFEN.EFBesAufwendungen
{
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.EFAllgemein;

    public interface IEFBesAufwendungenDataHandler :
        IEFDataManager,        
        IEFFillVorgangErwerberEinzelerfassungenBereitsteller
    {
        /// <summary>
        /// Returns an item a caller can keep in place of the one passed.
        /// </summary>
        EFBesAufwendungenDaten WriteGegenstand(WorkContextKeys startContext, EFBesAufwendungenDaten gegenstand);

        void DeleteGegenstand(WorkContextKeys startContext, EFBesAufwendungenDaten gegenstand);

        EFBesAufwendungenDaten LeererGegenstand();
    }
}
