/*
 * Declares the ErbSt variant of the other-acquisitions handler; it extends the same two base
 * interfaces as IEFSonstigeErwerbeDataHandler and mirrors its write, delete and empty-item methods
 * for EFSonstigeErwerbeErbStDaten.
 */
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Basis;

namespace Torderel.DORVAFEN.EFSonstigeErwerbeErbSt
{
    /// <summary>
    /// Datenhanlder beschreibt den gesamten Datenmanager des Datenzugriff.
    /// </summary>
    public interface IEFSonstigeErwerbeErbStDataHandler : IEFDataManager , IEFFillVorgangErwerberEinzelerfassungenBereitsteller 
	{
        #region Methods
        EFSonstigeErwerbeErbStDaten WriteGegenstand(WorkContextKeys startContext, EFSonstigeErwerbeErbStDaten gegenstand);
        void DeleteGegenstand(WorkContextKeys startContext, EFSonstigeErwerbeErbStDaten gegenstand);

        EFSonstigeErwerbeErbStDaten LeererGegenstand();
        #endregion
    }
}
