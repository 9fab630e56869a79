namespace Torderel.DORVAFEN.Basis.Globals
{
	/// <summary>
	/// Schlüsselliste zum Zugriff auf GuiElemente.
	/// </summary>
  public static class Workspaces
  {
    /// <summary>
    /// Workspacename DataQualityTools
    /// Überschriften des ToolWindow Hinweise "Torderel.10.DORVAFEN.ToolWindow.Hinweise"
    /// </summary>
    public const string DataQualityToolWindow = "Torderel.10.DORVAFEN.ToolWindow.Hinweise";

    /// <summary>
    /// Workspacename Hilfe
    /// </summary>
    public const string HelpToolWindow = "Torderel.30.DORVAFEN.ToolWindow.Hilfe";

    /// <summary>
    /// Workspacename NavigationTools
    /// Überschriften des ToolWindow Navigation "Torderel.20.DORVAFEN.ToolWindow.Navigation"
    /// </summary>
    public const string NavigationToolWindow = "Torderel.20.DORVAFEN.ToolWindow.Navigation";

    /// <summary>
    /// Workspacename Dokumentvorschau
    /// Überschriften des ToolWindow Dokumentenvorschau "Torderel.11.DORVAFEN.ToolWindow.Dokumentenvorschau"
    /// </summary>
    public const string DokumentenvorschauToolWindow = "Torderel.11.DORVAFEN.ToolWindow.Dokumentenvorschau";

    /// <summary>
    /// Workspacename Ausgabe (IMW)
    /// Überschriften des ToolWindow Ausgabe "Torderel.32.DORVAFEN.ToolWindow.Ausgabe"
    /// </summary>
    public const string AusgabeToolWindow = "Torderel.32.DORVAFEN.ToolWindow.Ausgabe";

    /// <summary>
    /// Workspacename StatusInfos
    /// </summary>
    public const string StatusInfosToolWindow = "Torderel.33.DORVAFEN.ToolWindow.StatusInfos";

    #region WorkspaceKeys der Expertisenfenster

    /// <summary>
    /// WorkspaceKeys des Expertisengensters-Inhaltsverzeichnis.
    /// </summary>
    public const string ExpertisenFensterInhaltsverzeichnisToolWindow = "Torderel.DORVAFEN.4.Expertisenfenster.ToolWindow.Navigation";

    /// <summary>
    /// WorkspaceKeys des Expertisengensters-ContexbezogeneLinks.
    /// </summary>
    public const string ExpertisenFensterKontextbezogeneLinksToolWindow = "Torderel.DORVAFEN.2.Expertisenfenster.ToolWindow.Kontext";

    /// <summary>
    /// WorkspaceKeys des Expertisengensters-Dokumentvorschau.
    /// </summary>
    public const string ExpertisenFensterDokumentvorschauToolWindow = "Torderel.DORVAFEN.1.Expertisenfenster.ToolWindow.Dokumentenvorschau";

    /// <summary>
    /// WorkspaceKeys des Expertisengensters-Erläuterung.
    /// </summary>
    public const string ExpertisenFensterErlaeuterungToolWindow = "Torderel.DORVAFEN.1.Expertisenfenster.ToolWindow.Erläuterung";

    /// <summary>
    /// WorkspaceKeys des Expertisengensters-Hilfe.
    /// </summary>
    public const string ExpertisenFensterHilfeToolWindow = "Torderel.DORVAFEN.3.Expertisenfenster.ToolWindow.Hilfe";

    /// <summary>
    /// WorkspaceKeys des Expertisengensters-Ausgabe.
    /// </summary>
    public const string ExpertisenFensterAusgabeToolWindow = "Torderel.DORVAFEN.5.Expertisenfenster.ToolWindow.Drucken";

    #endregion

  }
}
