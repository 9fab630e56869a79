/*
 * Holds the whole in-memory set of recurring payment obligations: InitContext must run once the
 * object has been deserialized and before its items are used, Gegenstaende carries the items, and
 * IsDirty is read and set by the caller.
 */
using Torderel.DORVAFEN.Data.EFVerpflAusWiederkLeistungen;
using Torderel.DORVAFEN.Basis;
using System.ComponentModel;

namespace Torderel.DORVAFEN.EFVerpflAusWiederkLeistungen
{
    /// <summary>
    /// Beschreibt die Schnittstelle der GesamtDaten fuer privates Rentenrecht
    /// </summary>
    public interface IEFVerpflAusWiederkLeistungenBusinessObjects
    {
        #region Methods

        /// <summary>
        /// initialisiert den Context nach Deserialisierung 
        /// </summary>
        /// <param name="currentDataPath">Pfad zum aktuell geoeffneten Datenverzeichnis</param>
        /// <param name="idMandantIntern">Id des aktuellen Mandanten</param>
        /// <param name="idPlanfall">Id des aktuellen Planfalls</param>
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);

        #endregion

        #region Properties

        /// <summary>
        /// Getter only, so callers add and remove items on this BindingList, which raises
        /// ListChanged for bound views, instead of replacing it.
        /// </summary>
        BindingList<EFVerpflAusWiederkLeistungenDaten> Gegenstaende { get; }

        /// <summary>
        /// Gibt an, ob der Hauptgegenstand gelockt und geladen ist
        /// </summary>
        bool IsDirty { get; set; }
        #endregion
    }
}
