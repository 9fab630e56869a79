/*
 * Saves, deletes and creates blank EFKostenGebuehrenDaten items; shares its second base with the
 * BesAufwendungen, GegenlVerbindlichkeiten and NiessbrauchWohnrecht handlers.
 */
namespace Torderel.DORVAFEN.EFKostenGebuehren
{
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.EFAllgemein;

    public interface IEFKostenGebuehrenDataHandler : IEFDataManager,
                                                     IEFFillVorgangErwerberEinzelerfassungenBereitsteller
    {
        EFKostenGebuehrenDaten WriteGegenstand(WorkContextKeys startContext,EFKostenGebuehrenDaten gegenstand);


        void DeleteGegenstand(WorkContextKeys startContext, EFKostenGebuehrenDaten gegenstand);

        /// <summary>
        /// Needs no context, so a blank item can be made first.
        /// </summary>
        EFKostenGebuehrenDaten LeererGegenstand();
    }
}
