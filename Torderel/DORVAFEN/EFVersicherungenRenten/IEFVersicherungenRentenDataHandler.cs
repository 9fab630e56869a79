/*
 * Declares the insurance and pension data handler: write and delete work on
 * EFVersicherungenRentenDaten within the case selected by WorkContextKeys, FillPersonenListe
 * returns an id-to-label dictionary of the same shape as the form's PersonenListe, and
 * LeererGegenstand starts a new item.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Basis;

namespace Torderel.DORVAFEN.EFVersicherungenRenten
{
    /// <summary>
    /// Datenhanlder beschreibt den gesamten Datenmanager des Datenzugriff .
    /// </summary>
    public interface IEFVersicherungenRentenDataHandler : IEFDataManager, IEFGegenstandBereitsteller
	{
        #region Methods
        void DeleteGegenstand(WorkContextKeys startContext, EFVersicherungenRentenDaten gegenstand);
        /// <summary>
        /// Callers should keep the returned instance rather than the one passed in.
        /// </summary>
        EFVersicherungenRentenDaten WriteGegenstand(WorkContextKeys startContext, EFVersicherungenRentenDaten gegenstand);

        /// <summary>
        /// gibt die Liste der Personen
        /// </summary>
        /// <param name="startContext">Enthält den Zugriffspfad und die Schlüssel (Planfall,Vorgang,Ankerperson)</param>
        /// <returns>Personenliste: Id, Bezeichnung</returns>
        Dictionary<int, string> FillPersonenListe(WorkContextKeys startContext);

        EFVersicherungenRentenDaten LeererGegenstand();
        #endregion
    }
}
