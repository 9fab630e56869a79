/*
 * Declares the securities data handler; like the other asset handlers it joins IEFDataManager and
 * IEFGegenstandBereitsteller, with write, delete and empty-item methods typed to
 * EFWertpapiereDaten.
 */
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Basis;

namespace Torderel.DORVAFEN.EFWertpapiere
{
    /// <summary>
    /// Datenhanlder beschreibt den gesamten Datenmanager des Datenzugriff.
    /// </summary>
    public interface IEFWertpapiereDataHandler : IEFDataManager, IEFGegenstandBereitsteller
	{
        #region Methods
        void DeleteGegenstand(WorkContextKeys startContext, EFWertpapiereDaten gegenstand);
        EFWertpapiereDaten WriteGegenstand(WorkContextKeys startContext, EFWertpapiereDaten gegenstand);
		
        EFWertpapiereDaten LeererGegenstand();
        #endregion
    }
}
