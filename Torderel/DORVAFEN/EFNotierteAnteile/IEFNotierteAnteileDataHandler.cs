/*
 * Declares the data handler for listed shares, joining IEFDataManager and
 * IEFGegenstandBereitsteller with read-by-id, write, delete and empty-item methods typed to
 * EFNotierteAnteileDaten.
 */
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Basis;

namespace Torderel.DORVAFEN.EFNotierteAnteile
{
    /// <summary>
    /// Datenhanlder beschreibt den gesamten Datenmanager des Datenzugriff.
    /// </summary>
    public interface IEFNotierteAnteileDataHandler : IEFDataManager , IEFGegenstandBereitsteller
	{
        #region Methods
        EFNotierteAnteileDaten ReadGegenstand(WorkContextKeys startContext, int idGegenstand);
        /// <summary>
        /// Returns an EFNotierteAnteileDaten, so callers should keep working with the returned
        /// instance rather than assume the passed one was changed.
        /// </summary>
        EFNotierteAnteileDaten WriteGegenstand(WorkContextKeys startContext, EFNotierteAnteileDaten gegenstand);
        void DeleteGegenstand(WorkContextKeys startContext, EFNotierteAnteileDaten gegenstand);
		
        EFNotierteAnteileDaten LeererGegenstand();
        #endregion
    }
}
