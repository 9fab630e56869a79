/*
 * Declares the debt data handler: WriteGegenstand and DeleteGegenstand work on EFSchuldenDaten
 * inside the case that WorkContextKeys selects, and WriteGegenstand hands back the instance
 * callers should keep.
 */
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Srv.EFSchulden;

namespace Torderel.DORVAFEN.EFSchulden
{
    /// <summary>
    /// Datenhanlder beschreibt den gesamten Datenmanager des Datenzugriff.
    /// </summary>
    public interface IEFSchuldenDataHandler : IEFDataManager , IEFGegenstandBereitsteller
	{
        #region Methods
        EFSchuldenDaten WriteGegenstand(WorkContextKeys startContext, EFSchuldenDaten gegenstand);
        void DeleteGegenstand(WorkContextKeys startContext, EFSchuldenDaten gegenstand);

        EFSchuldenDaten LeererGegenstand();
        #endregion
    }
}
