/*
 * Saves, deletes and creates blank EFKapitalforderungenDaten items in a work context; Write
 * returns an item a caller can keep in place of the argument.
 */
namespace Torderel.DORVAFEN.EFKapitalforderungen
{
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.EFAllgemein;

    public interface IEFKapitalforderungenDataHandler : IEFDataManager,
                                                   IEFGegenstandBereitsteller
    {
        EFKapitalforderungenDaten WriteGegenstand(WorkContextKeys startContext,EFKapitalforderungenDaten gegenstand);

        void DeleteGegenstand(WorkContextKeys startContext, EFKapitalforderungenDaten gegenstand);

        EFKapitalforderungenDaten LeererGegenstand();
    }
}
