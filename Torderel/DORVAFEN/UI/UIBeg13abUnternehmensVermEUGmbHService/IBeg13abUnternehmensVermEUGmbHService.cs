using System.Diagnostics.CodeAnalysis;
using System.Text;
using Torderel.DORVAFEN.Basis;
using Torderel.Framework.PresentationModel;

namespace Torderel.DORVAFEN.UI.UIBeg13abUnternehmensVermEUGmbHService
{
    /// <summary>
    /// Interface zum öffnen des Dialogs 13ab ruenA im Headless-Fall eines UnternehmensVermEUGmbH-Modellfalles
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1040:AvoidEmptyInterfaces")]
    public interface IBeg13abUnternehmensVermEUGmbHService
    {
        /// <summary>
        /// Öffnet die Seite 13ab ruenA und bestückt diese mit Werten des aktuellen UnternehmensVermEUGmbH-Datenbestand (StReAnlage13, StReAnlageKAPLF, WertAngUnternehmensVermEUGmbH).
        /// </summary>
        /// <param name="rootWorkItem">WorkItemHierarchie (RootWorkItem des Applikationstarts); muss ssFramework.Ui.RootWorkItem sein, da. die ResourceActivation auf dieses Interface castet.</param>
        /// <param name="startContext">WorkContextKeys für den aktuellen UnternehmensVermEUGmbH-Datenbestand.</param>
        /// <param name="artGegenstand">Beim Aufruf vorhandene ArtGegenstand; im Erfolgsfall wird diese ArtGegenstand nachgefuehrt (NICHT bei TXT-Berechnung!)</param>
        /// <param name="idGegenstand">Beim Aufruf vorhandene IdGegenstand; im Erfolgsfall wird diese IdGegenstand nachgefuehrt (NICHT bei TXT-Berechnung!)</param>
        /// <param name="resultFilepath">Dateipath zum Speichern der als XML-serialisierte-Statusinformation (siehe Dialogablauf 13ab_ruenA.xml) erfassten Inhalte.</param>
        /// <returns>Retrurn-Code</returns>
        int OpenDialog(UIWorkItem rootWorkItem, WorkContextKeys startContext, int artGegenstand, int idGegenstand, string resultFilepath);

        /// <summary>
        /// Liefert die Textübergabestruktur für Anlage13ab_ruenA mit richtigen Summenwerten.
        /// </summary>
        /// <param name="startContext">WorkContext des gesamten UnternehmensVermEUGmbH-Wissens.</param>
        /// <param name="resultFilepath">XML-Datei in der das Eingabeergebnis festgehalten werden soll (DositPath von IVL-Anforderung).</param>
        /// <returns>Textübergabestruktur mit Feldern der Anlage13ab_ruenA</returns>
        StringBuilder BerechneAndShow(WorkContextKeys startContext, string resultFilepath);

        /// <summary>
        /// Erzeugt eine PlainMap für die Ausgaben der Zeilen zur Anlage 13ab ruenA im Rohdatenbereich EBERSzenario mit Platzhalterwerten!
        /// Welche Zeilennummer zu welchem Wert gehört ergibt sich aus der zurückgelieferten Beschreibungsstruktur
        /// </summary>
        /// <returns>Plain-Struktur mit den zur Ausgabe anzufragenden Feldnamen</returns>      
        string MinimalResultAsMap();
    }
}
