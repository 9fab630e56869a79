using System;
using Torderel.DORVAFEN.QuotenPersonen;
using Torderel.Framework.PresentationModel.CommandBars;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Interface for the quotenPersonenWorkItem
    /// </summary>
    public interface IQuotenPersonenWorkItem
    {
        /// <summary>
        /// Gets a value indicating whether this <see cref="IQuotenPersonenWorkItem"/> is silent.
        /// </summary>
        bool Silent { get; }

        /// <summary>
        /// Erzeugung eines Kontextmenus für eine Personenkachel aus den externen erbxml Regeln (cto)
        /// </summary>
        /// <param name="commandBarHost">Container für den Kontext (Callback)</param>
        /// <param name="bodyContextMenuKey">Kontext = "Torderel.DORVAFEN.QPX.ContextMenu"</param>
        /// <param name="dbIndexPerson">Index der Person in der Datenbank</param>
        /// <returns>Container für den Kontext</returns>
        ICommandBarHost CreatePersonContextMenu(ICommandBarHost commandBarHost, string bodyContextMenuKey, int dbIndexPerson);

        /// <summary>
        /// Erzeugt eine Datenstruktur zur Übergabe von Daten im Dialog zum Bearbeiten von Personen.
        /// </summary>
        /// <param name="quotenPerson">QuotenPerson to copy from.</param>
        /// <returns>
        /// Instanz einer Datenstruktur zur Übergabe von Daten im Dialog zum Bearbeiten von Personen.
        /// </returns>
        IPersonBearbeitenMaskenDaten FillPersonBearbeitenMaskenDaten(QuotenPerson quotenPerson);

        /// <summary>
        /// Sets the selected person.
        /// </summary>
        /// <param name="dbIndex">selected person.</param>
        void SetSelectedPerson(int dbIndex);

        /// <summary>
        /// Frage an den Benutzer, ob die Person wirklich ausgeschlagen werden soll
        /// </summary>
        /// <returns>true or false</returns>
        bool FrageWirklichAusschlagen();

        /// <summary>
        /// Frage an den Benutzer, ob die Person wirklich verstorben ist
        /// </summary>
        /// <returns>true or false</returns>
        bool FrageWirklichVerstorben();
    }
}
