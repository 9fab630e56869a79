/*
 * Saves and deletes EFLastenDaten items, creates blank ones and lists persons; unlike
 * Vermaechtnisse and Auflagen it uses IEFGegenstandBereitsteller.
 */
namespace Torderel.DORVAFEN.EFLasten
{
    using System.Collections.Generic;

    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.Data.EFLasten;
    using Torderel.DORVAFEN.EFAllgemein;

    public interface IEFLastenDataHandler : IEFDataManager, IEFGegenstandBereitsteller
    {
        EFLastenDaten WriteGegenstand(WorkContextKeys startContext, EFLastenDaten gegenstand);

        void DeleteGegenstand(WorkContextKeys startContext, EFLastenDaten gegenstand);

        /// <summary>
        /// Int keys fit the mask's IdBerechtigter; each appears once.
        /// </summary>
        Dictionary<int, string> FillPersonenListe(WorkContextKeys startContext);

        EFLastenDaten LeererGegenstand();
    }
}
