/*
 * Reads one EFNiNoAntDaten by int id, saves, deletes and creates blank ones; the Betriebsvermoegen
 * handler has the same shape.
 */
namespace Torderel.DORVAFEN.EFNiNoAnt
{
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.EFAllgemein;

    public interface IEFNiNoAntDataHandler : IEFDataManager, IEFGegenstandBereitsteller
    {
        EFNiNoAntDaten ReadGegenstand(WorkContextKeys workContext, int idGegenstand);
        EFNiNoAntDaten WriteGegenstand(WorkContextKeys startContext, EFNiNoAntDaten gegenstand);

        void DeleteGegenstand(WorkContextKeys startContext, EFNiNoAntDaten gegenstand);

        EFNiNoAntDaten LeererGegenstand();
    }
}
