/*
 * Saves and deletes EFGegenlVerbindlichkeitenDaten items, creates blank ones and lists persons.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.EFAllgemein;
using System.Collections.Generic;

namespace Torderel.DORVAFEN.EFGegenlVerbindlichkeiten
{
    public interface IEFGegenlVerbindlichkeitenDataHandler : IEFDataManager,
                                                   IEFFillVorgangErwerberEinzelerfassungenBereitsteller
    {
        /// <summary>
        /// Returns an item a caller can keep instead of the argument.
        /// </summary>
        EFGegenlVerbindlichkeitenDaten WriteGegenstand(WorkContextKeys startContext,EFGegenlVerbindlichkeitenDaten gegenstand);

        void DeleteGegenstand(WorkContextKeys startContext, EFGegenlVerbindlichkeitenDaten gegenstand);

        /// <summary>
        /// Int keys fit the mask's IdBerechtigter, string values its Berechtigter; each key appears
        /// once.
        /// </summary>
        Dictionary<int, string> FillPersonenListe(WorkContextKeys startContext);

        EFGegenlVerbindlichkeitenDaten LeererGegenstand();
    }
}
