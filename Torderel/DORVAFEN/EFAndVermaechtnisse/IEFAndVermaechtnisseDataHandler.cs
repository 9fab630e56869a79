/*
 * Saves and deletes EFAndVermaechtnisseDaten items in a work context, creates blank ones and lists
 * persons.
 */
namespace Torderel.DORVAFEN.EFAndVermaechtnisse
{
    using System.Collections.Generic;

    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.EFAllgemein;

    public interface IEFAndVermaechtnisseDataHandler : IEFDataManager, IEFNachlassverbindlichkeitenBereitsteller
    {
        EFAndVermaechtnisseDaten WriteGegenstand(
            WorkContextKeys startContext,
            EFAndVermaechtnisseDaten gegenstand);

        void DeleteGegenstand(WorkContextKeys startContext, EFAndVermaechtnisseDaten gegenstand);
        /// <summary>
        /// The int keys fit the mask's IdBerechtigter and IdBelasteter, and each key appears only
        /// once in a Dictionary.
        /// </summary>
        Dictionary<int, string> FillPersonenListe(WorkContextKeys startContext);
        EFAndVermaechtnisseDaten LeererGegenstand();
    }
}
