using System;
using System.Collections.Generic;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.Framework.EventModel;
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.UI
{
    /// <summary>
    /// Handler für die Gegenstände der EF Allgemein.
    /// </summary>
    public interface IEFAllgemeinHandler
    {
        /// <summary>
        /// Konfiguriert das Spaltenlayout des Grids der Gegenstände.
        /// </summary>
        /// <param name="gridAllgemein">Grid der Gegenstände</param>
        void ConfigureGridGegenstaendeSpaltenLayout(ExtendedGrid gridAllgemein);

        /// <summary>
        /// Erzeugt die Auswertung und zeigt sie an.
        /// </summary>
        void CreateAndShowEFAuswertung();

        /// <summary>
        /// Legt einen neuen Gegenstand an.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Argumente</param>
        void OnGegenstandNeu(object sender, EventArgs e);

        /// <summary>
        /// Dupliziert einen Gegenstand.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Der zu duplizierende Gegenstand</param>
        void OnGegenstandDuplizieren(object sender, DataEventArgs<IEFCommonData> e);

        /// <summary>
        /// Löscht einen Gegenstand.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Angaben zum Löschen</param>
        void OnGegenstandLoeschen(object sender, DataEventArgs<GegenstandLoeschenEventArgs> e);

        /// <summary>
        /// Prüft den ausgewählten Gegenstand.
        /// </summary>
        /// <param name="selectedItem">ausgewählter Gegenstand</param>
        /// <returns>Ergebnis der Prüfung</returns>
        DORVAFENValidationResult IsValid(IEFCommonData selectedItem);

        /// <summary>
        /// Ist der ausgewählte Gegenstand geändert?
        /// </summary>
        /// <param name="selectedItem">ausgewählter Gegenstand</param>
        /// <returns>true, wenn geändert</returns>
        bool IsDirty(IEFCommonData selectedItem);

        /// <summary>
        /// Liefert die Summenwerte.
        /// </summary>
        /// <returns>Summenwerte</returns>
        IDictionary<string, decimal> Summenwerte();
    }

    /// <summary>
    /// Handler für die Ansicht eines Gegenstandes.
    /// </summary>
    public interface IEFGegenstandViewHandler
    {
        /// <summary>
        /// Aktualisiert die Meldungen der Fehler-, Warn- und Infoanzeige.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Argumente</param>
        void RefreshErrorWarningInfoProviderMessages(object sender, EventArgs e);

        /// <summary>
        /// Löscht die Meldungen der Fehler-, Warn- und Infoanzeige.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Argumente</param>
        void ClearErrorWarningInfoProviderMessages(object sender, EventArgs e);
    }
}
