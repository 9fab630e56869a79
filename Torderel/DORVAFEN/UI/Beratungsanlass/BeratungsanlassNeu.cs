using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;

namespace Torderel.DORVAFEN.UI.Beratungsanlass
{
    /// <summary>
    /// Die Controls der Maske für einen neuen Beratungsanlass.
    /// </summary>
    public enum BeratungsanlassNeuControl
    {
        /// <summary>
        /// Bezeichnung.
        /// </summary>
        Bezeichnung = 0,

        /// <summary>
        /// Hilfe.
        /// </summary>
        ButtonHelp = 1,

        /// <summary>
        /// Speichern.
        /// </summary>
        ButtonSave = 2,

        /// <summary>
        /// Abbrechen.
        /// </summary>
        ButtonCancel = 3,
    }

    /// <summary>
    /// Ergebnis der Maske für einen neuen Beratungsanlass.
    /// </summary>
    public enum BeratungsanlassResult
    {
        /// <summary>
        /// Noch kein Ergebnis (start value of the communication data).
        /// </summary>
        None = -1,

        /// <summary>
        /// Ok.
        /// </summary>
        Ok = 0,

        /// <summary>
        /// Abgebrochen.
        /// </summary>
        Cancel = 1,

        /// <summary>
        /// Fehler der Datenbank.
        /// </summary>
        DatabaseError = 2,

        /// <summary>
        /// Sonstiger Fehler.
        /// </summary>
        Error = 3,
    }

    /// <summary>
    /// Daten zur Übergabe beim Anlegen eines Beratungsanlasses.
    /// </summary>
    public interface IBeratungsanlassNeuCommunicationData
    {
        /// <summary>
        /// Gets or sets the internal id of the Beratungsanlass.
        /// </summary>
        long IdBeratungsanlassIntern { get; set; }
    }

    /// <summary>
    /// Ansicht zum Anlegen eines Beratungsanlasses.
    /// </summary>
    public interface IBeratungsanlassNeuView : ISmartPart, IWindow, IKeyedObject, IBuilderAware, IFocus
    {
        /// <summary>
        /// Kann der Fokus gewechselt werden?
        /// </summary>
        /// <param name="focusControl">Control</param>
        /// <returns>true, wenn möglich</returns>
        bool CanFocusChange(BeratungsanlassNeuControl focusControl);

        /// <summary>
        /// Wechselt den Fokus.
        /// </summary>
        /// <param name="focusControl">Control</param>
        /// <param name="focusStatus">Status des Fokus</param>
        void ChangeFocusControl(BeratungsanlassNeuControl focusControl, ControlFocusStatus focusStatus);
    }

    /// <summary>
    /// WorkItem zum Anlegen eines Beratungsanlasses.
    /// </summary>
    public interface IBeratungsanlassNeuWorkItem
    {
        /// <summary>
        /// Startet das WorkItem.
        /// </summary>
        /// <param name="defaultBezeichnung">vorbelegte Bezeichnung</param>
        /// <param name="titel">Titel</param>
        void Run(string defaultBezeichnung, string titel);

        /// <summary>
        /// Gets or sets the settings key.
        /// </summary>
        string SettingsKey { get; set; }

        /// <summary>
        /// Gets or sets the auto fit style of the component list.
        /// </summary>
        bool ComponentListAutoFitStyle { get; set; }
    }
}
