/*
 * Declares the window-handling contract of the DORVAFEN tool. It covers the info dialog, the status bar
 * with user, data path and navigation row count, the banner and program title, and the service
 * contact, web link, log and data-quality panel. Callers pass the framework work items and the
 * shell workspace into each call. SetStatusBar and SetRowCountInStatusBar therefore both need the
 * shell workspace every time, while SetRowCountInStatusBarVisibleFalse takes none.
 * CreateProgramTitle is the only member that returns a value. It builds the title string from the
 * client, consultant and service fields but does not display it, so showing the title is up to the
 * caller.
 */
using System;
using Torderel.Framework.MicroParts.InfoDialog;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.PresentationModel;

namespace Torderel.DORVAFEN.Basis.Presentation
{
  /// <summary>
  /// Generische Schnittselle für den GuiManager.
  /// Bearbeitet alle Fenstern Aktionen.
  /// Eingesetzt im DORVAFEN.
  /// </summary>
  public interface IGuiManager
  {
    /// <summary>
    /// Stellt den InfoDialog dar.
    /// </summary>
    /// <param name="workItem">Das WorkItem, in dem sich der Aufrufer befindet.</param>
    /// <param name="infoDialogWorkItem">Das Info-Workitem</param>
    /// <param name="componentId">Id der Komponente.</param>
    void ShowInfoDialog(WorkItem workItem, IInfoDialogWorkItem infoDialogWorkItem, string componentId);

    /// <summary>
    /// setz die Anzeige in der Statusleiste.
    /// Dazu gehören: Benutzerinformation, das Anwendungsprotokoll, Servicekontakt, Webseite und Onlineberatung.
    /// </summary>
    /// <param name="rootWorkItem">Setzt den RootWorkItem.</param>
    /// <param name="shellWorkspace">Setzt den Rootworkspace</param>
    /// <param name="nukoBenutzerFirstName">Setzt den Benutzer mit Vornamen.</param>
    /// <param name="nukoBenutzerLastName">Setzt den Benutzer mit Nachnamen.</param>
    /// <param name="datenpfad">Setzt den verwendeten Pfad.</param>
    void SetStatusBar(UIWorkItem rootWorkItem, IShellWorkspace shellWorkspace, string nukoBenutzerFirstName,
      string nukoBenutzerLastName, string datenpfad);

    /// <summary>
    /// Setzt die Anzahl der Fundstellen im ToolWindow Navigation in der Statusleiste
    /// </summary>
    /// <param name="shellWorkspace">der RootWorkspace</param>
    /// <param name="rowCount">Anzahl der Zeilen(Datensätze)</param>
    void SetRowCountInStatusBar(IShellWorkspace shellWorkspace, int rowCount);

    /// <summary>
    /// Setzt die Anzahl der Fundstellen auf Unsichtbar im ToolWindow Navigation in der Statusleiste;
    /// </summary>
    void SetRowCountInStatusBarVisibleFalse();

    /// <summary>
    /// Öffnet den Servicekontaktdialog.
    /// </summary>
    /// <param name="componentId">Component Id für Servicekontaktdialog.</param>
    /// <param name="hauptversion">Anzuzeigende Hauptversion für Servicekontaktdialog.</param>
    /// <param name="browserShow">angeklicktes Menü.</param>
    void ShowServicekontakt(string componentId, string hauptversion, bool browserShow);

    /// <summary>
    /// setzt den ProgrammBannerText.
    /// </summary>
    /// <param name="programmBannerText">der BannerText des Programms.</param>
    void SetProgrammBannerText(string programmBannerText);
    /// <summary>
    /// setzt den ProgrammBannerText mit Attribut in der ToolWindowLeiste
    /// </summary>
    /// <param name="programmBannerText">der BannerText des Programms.</param>
    /// <param name="centralClientNumber">Kanzlei</param>
    /// <param name="clientName">Kanzleiname</param>
    /// <param name="consultantNumber">Berater</param>
    /// <param name="clientNumber">Mandant</param>
    /// <param name="laufendeNr">Leistung LeistungNr</param>
    /// <param name="bezeichnung">Mandant Leistung Zusatz</param>
    string CreateProgramTitle(string centralClientNumber, string clientName, string consultantNumber,
      string clientNumber, string laufendeNr, string bezeichnung, string programmBannerText);

    /// <summary>
    /// Takes no parameters and returns nothing, so whatever it activates has to be configured
    /// inside the implementation rather than by the caller.
    /// </summary>
    void ActivateLexinformConnect();

    /// <summary>
    /// The document number arrives as a string rather than an integer, so leading zeros or letters
    /// in it reach the implementation unchanged.
    /// </summary>
    void ShowLexConPro(string dokumentNr);

    /// <summary>
    /// Wechselt zum in der LinkWebSeite hinterlegten Link
    /// </summary>
    /// <param name="linkZiel">aktueller Zielort als String</param>
    void ShowWwwLink(string linkZiel);

    /// <summary>
    /// wechselt zum Anwendungsprotokoll.
    /// </summary>
    void ShowLogbuch();

    /// <summary>
    /// Schliesst die Hinweisliste im Haeufigkeitsauswertungsdialog.
    /// </summary>
    void HideToolWindowsDataQualityPanel();

    /// <summary>
    /// setzt die Serviceinformation.
    /// </summary>
    /// <param name="rootWorkItem">das RootWorkItem</param>
    /// <param name="topic">das Anliegen (Thema)</param>
    void SetServiceContactData(WorkItem rootWorkItem, string topic);
  }
}
