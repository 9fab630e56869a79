/*
 * Saves, deletes and creates blank EFHausratDaten items; Write returns an item a caller can keep
 * instead of the argument.
 */
namespace Torderel.DORVAFEN.EFHausrat
{
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.EFAllgemein;

    public interface IEFHausratDataHandler : IEFDataManager, IEFGegenstandBereitsteller
    {
        void DeleteGegenstand(WorkContextKeys startContext, EFHausratDaten gegenstand);
        EFHausratDaten WriteGegenstand(WorkContextKeys startContext,EFHausratDaten gegenstand);

        EFHausratDaten LeererGegenstand();
    }
}
