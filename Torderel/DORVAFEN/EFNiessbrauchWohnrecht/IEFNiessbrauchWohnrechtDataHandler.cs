/*
 * Saves and deletes EFNiessbrauchWohnrechtDaten items, creates blank ones, lists persons, and
 * fills two separate item lists for a work context.
 */
namespace Torderel.DORVAFEN.EFNiessbrauchWohnrecht
{
    using System.Collections.Generic;

    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.EFAllgemein;

    public interface IEFNiessbrauchWohnrechtDataHandler :
        IEFDataManager,        
        IEFFillVorgangErwerberEinzelerfassungenBereitsteller
    {
        IEnumerable<EFNiessbrauchWohnrechtDaten> FillNiessbrauchWohnrechtListe(WorkContextKeys workContext);
        /// <summary>
        /// A second list over the same item type, apart from FillNiessbrauchWohnrechtListe; both
        /// return IEnumerable for iteration only.
        /// </summary>
        IEnumerable<EFNiessbrauchWohnrechtDaten> FillNiessbrauchWohnrechtAnDritteListe(WorkContextKeys workContext);

        EFNiessbrauchWohnrechtDaten WriteGegenstand(WorkContextKeys startContext, EFNiessbrauchWohnrechtDaten gegenstand);

        void DeleteGegenstand(WorkContextKeys startContext, EFNiessbrauchWohnrechtDaten gegenstand);

        /// <summary>
        /// Int keys, each appearing once.
        /// </summary>
        Dictionary<int, string> FillPersonenListe(WorkContextKeys startContext);

        EFNiessbrauchWohnrechtDaten LeererGegenstand();
    }
}
