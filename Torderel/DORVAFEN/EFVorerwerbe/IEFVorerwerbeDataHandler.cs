/*
 * Declares the prior-acquisitions data handler, which extends only IEFDataManager:
 * FillVorerwerbListe returns the EFVorerwerbeDaten of the case given by WorkContextKeys, and
 * write, delete and an empty item handle single entries.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Basis;

namespace Torderel.DORVAFEN.EFVorerwerbe
{
    /// <summary>
    /// Datenhanlder beschreibt den gesamten Datenmanager des Datenzugriff.
    /// </summary>
    public interface IEFVorerwerbeDataHandler : IEFDataManager
	{
        #region Methods

        /// <summary>
        /// gibt die liste der Erwerbe
        /// </summary>
        /// <param name="workContext">Enthält den Zugriffspfad und die Schlüssel (Planfall,Vorgang,Ankerperson)</param>
        /// <returns>liste der Erwerbe</returns>
        IEnumerable<EFVorerwerbeDaten> FillVorerwerbListe(WorkContextKeys workContext);

        /// <summary>
        /// Returns the written item; callers should continue with this instance rather than assume
        /// the passed one was updated.
        /// </summary>
        EFVorerwerbeDaten WriteGegenstand(WorkContextKeys startContext, EFVorerwerbeDaten gegenstand);
        void DeleteGegenstand(WorkContextKeys startContext, EFVorerwerbeDaten gegenstand);

        EFVorerwerbeDaten LeererGegenstand();
        #endregion
    }
}
