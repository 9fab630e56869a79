/*
 * Declares the rights data handler: writing and deleting EFRechteDaten within the case selected by
 * WorkContextKeys, and LeererGegenstand, which takes no context, for a fresh item.
 */
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Basis;

namespace Torderel.DORVAFEN.EFRechte
{
    /// <summary>
    /// Datenhanlder beschreibt den gesamten Datenmanager des Datenzugriff.
    /// </summary>
    public interface IEFRechteDataHandler : IEFDataManager , IEFGegenstandBereitsteller
	{
        #region Methods
        void DeleteGegenstand(WorkContextKeys startContext, EFRechteDaten gegenstand);
        EFRechteDaten WriteGegenstand(WorkContextKeys startContext, EFRechteDaten gegenstand);

        EFRechteDaten LeererGegenstand();
        #endregion
    }
}
