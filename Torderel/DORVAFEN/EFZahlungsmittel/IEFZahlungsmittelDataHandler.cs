/*
 * Declares the cash data handler: WriteGegenstand returns an EFZahlungsmittelDaten,
 * DeleteGegenstand takes the whole item, both within the WorkContextKeys case, and
 * LeererGegenstand gives a new one.
 */
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Basis;

namespace Torderel.DORVAFEN.EFZahlungsmittel
{
    /// <summary>
    /// Datenhanlder beschreibt den gesamten Datenmanager des Datenzugriff.
    /// </summary>
    public interface IEFZahlungsmittelDataHandler : IEFDataManager, IEFGegenstandBereitsteller
	{
        #region Methods
        EFZahlungsmittelDaten WriteGegenstand(WorkContextKeys startContext, EFZahlungsmittelDaten gegenstand);
        void DeleteGegenstand(WorkContextKeys startContext, EFZahlungsmittelDaten gegenstand);

        EFZahlungsmittelDaten LeererGegenstand();
        #endregion
    }
}
