using System.Collections.Generic;
using Torderel.DORVAFEN.Data.EFVerpflAusWiederkLeistungen;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Basis;

namespace Torderel.DORVAFEN.EFVerpflAusWiederkLeistungen
{
    /// <summary>
    /// Datenhanlder beschreibt den gesamten Datenmanager des Datenzugriff für den Pflichtteilsergänzungsanspruch nach § 2329 BGB.
    /// </summary>
    public interface IEFVerpflAusWiederkLeistungenDataHandler : IEFDataManager , IEFFillVorgangErwerberEinzelerfassungenBereitsteller
	{
        #region Methods

        /// <summary>
        /// gibt die liste der Pflichtteilsergänzungsanspruch nach § 2329 BGB
        /// </summary>
        /// <param name="workContext">Enthält den Zugriffspfad und die Schlüssel (Planfall,Vorgang,Ankerperson)</param>
        /// <returns>liste der EFVerpflAusWiederkLeistungenDaten</returns>
        IEnumerable<EFVerpflAusWiederkLeistungenDaten> FillVerpflAusWiederkLeistungenAnDritteListe(WorkContextKeys workContext);

        /// <summary>
        /// Schreibt EFVerpflAusWiederkLeistungenDaten
        /// </summary>
        /// <param name="startContext">Enthält den Zugriffspfad und die Schlüssel (Planfall,Vorgang,Ankerperson)</param>
        /// <param name="gegenstand">Der zu schreibende Gegenstand</param>
        /// <returns>der geschriebene Gegenstand</returns>
        EFVerpflAusWiederkLeistungenDaten WriteGegenstand(WorkContextKeys startContext, EFVerpflAusWiederkLeistungenDaten gegenstand);

        /// <summary>
        /// Löscht EFVerpflAusWiederkLeistungenDaten
        /// </summary>
        /// <param name="startContext">Enthält den Zugriffspfad und die Schlüssel (Planfall,Vorgang,Ankerperson)</param>
        /// <param name="gegenstand">Der zu löschende Gegenstand</param>
        void DeleteGegenstand(WorkContextKeys startContext, EFVerpflAusWiederkLeistungenDaten gegenstand);

        /// <summary>
        /// gibt die liste von Personen als Dictionary(Id, Bezeichnung)
        /// </summary>
        /// <param name="startContext">Enthält den Zugriffspfad und die Schlüssel (Planfall,Vorgang,Ankerperson)</param>
        /// <returns>liste von Personen als Dictionary(Id, Bezeichnung)</returns>
        Dictionary<int, string> FillPersonenListe(WorkContextKeys startContext);
        /// <summary>
        /// gibt einen neuen Gegenstand
        /// </summary>
        /// <returns>leerer Gegenstand</returns>
        EFVerpflAusWiederkLeistungenDaten LeererGegenstand();
        #endregion
    }
}
