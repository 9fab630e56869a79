/*
 * Saves, deletes and creates blank EFEdelmetalleDaten items; Write returns an item a caller can
 * keep in place of the argument.
 */
namespace Torderel.DORVAFEN.EFEdelmetalle
{
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.EFAllgemein;

    public interface IEFEdelmetalleDataHandler : IEFDataManager, IEFGegenstandBereitsteller
    {
        void DeleteGegenstand(WorkContextKeys startContext, EFEdelmetalleDaten gegenstand);
        EFEdelmetalleDaten WriteGegenstand(WorkContextKeys startContext,EFEdelmetalleDaten gegenstand);

        EFEdelmetalleDaten LeererGegenstand();
    }
}
