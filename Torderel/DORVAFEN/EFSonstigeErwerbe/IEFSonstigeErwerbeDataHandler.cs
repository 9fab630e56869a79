/*
 * Declares the data handler for other acquisitions; it extends
 * IEFFillVorgangErwerberEinzelerfassungenBereitsteller rather than IEFGegenstandBereitsteller and
 * offers only write, delete and an empty EFSonstigeErwerbeDaten.
 */
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Basis;

namespace Torderel.DORVAFEN.EFSonstigeErwerbe
{
    /// <summary>
    /// Datenhanlder beschreibt den gesamten Datenmanager des Datenzugriff.
    /// </summary>
    public interface IEFSonstigeErwerbeDataHandler : IEFDataManager , IEFFillVorgangErwerberEinzelerfassungenBereitsteller
	{
        #region Methods
        EFSonstigeErwerbeDaten WriteGegenstand(WorkContextKeys startContext, EFSonstigeErwerbeDaten gegenstand);
        void DeleteGegenstand(WorkContextKeys startContext, EFSonstigeErwerbeDaten gegenstand);

        EFSonstigeErwerbeDaten LeererGegenstand();
        #endregion
    }
}
