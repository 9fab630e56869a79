/*
 * Saves, deletes and creates blank EFGrundDaten items in a work context, with the same base
 * interfaces as the Hausrat, Edelmetalle and Kapitalforderungen handlers.
 */
namespace Torderel.DORVAFEN.EFGrundvermoegen
{
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.EFAllgemein;

    public interface IEFGrundvermoegenDataHandler : IEFDataManager, IEFGegenstandBereitsteller
    {
        EFGrundDaten WriteGegenstand(WorkContextKeys startContext, EFGrundDaten gegenstand);

        void DeleteGegenstand(WorkContextKeys startContext, EFGrundDaten gegenstand);

        EFGrundDaten LeererGegenstand();
    }
}
