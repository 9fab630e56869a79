/*
 * Saves and deletes EFAuflagenDaten items in a work context, creates blank ones and lists persons
 * by int id.
 */
namespace Torderel.DORVAFEN.EFAuflagen
{
    using System.Collections.Generic;

    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.EFAllgemein;

    public interface IEFAuflagenDataHandler : IEFDataManager, IEFNachlassverbindlichkeitenBereitsteller
    {
        EFAuflagenDaten WriteGegenstand(WorkContextKeys startContext, EFAuflagenDaten gegenstand);

        void DeleteGegenstand(WorkContextKeys startContext, EFAuflagenDaten gegenstand);

        Dictionary<int, string> FillPersonenListe(WorkContextKeys startContext);
        /// <summary>
        /// Needs no context, so blank items can be made before one exists.
        /// </summary>
        EFAuflagenDaten LeererGegenstand();
    }
}
