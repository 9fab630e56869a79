/*
 * Saves and deletes EFErbfallkostenDaten items in a work context and creates blank ones; it shares
 * IEFNachlassverbindlichkeitenBereitsteller with the Vermaechtnisse and Auflagen handlers.
 */
namespace Torderel.DORVAFEN.EFErbfallkosten
{
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.EFAllgemein;

    public interface IEFErbfallkostenDataHandler : IEFDataManager,
                                                   IEFNachlassverbindlichkeitenBereitsteller
    {
        EFErbfallkostenDaten WriteGegenstand(WorkContextKeys startContext,EFErbfallkostenDaten gegenstand);

        void DeleteGegenstand(WorkContextKeys startContext, EFErbfallkostenDaten gegenstand);

        EFErbfallkostenDaten LeererGegenstand();
    }
}
