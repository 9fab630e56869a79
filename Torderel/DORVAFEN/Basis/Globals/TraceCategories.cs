namespace Torderel.DORVAFEN.Basis.Globals
{
  /// <summary>
  /// Trace-Kategorien der Anwendung.
  /// </summary>
  public static class TraceCategories
  {
    #region Public Constants
    /// <summary>Trace Kategorie Business</summary>
    public const string Business = "Torderel.DORVAFEN.Business";

    /// <summary>Trace Kategorie Data</summary>
    public const string Data = "Torderel.DORVAFEN.Data";

    /// <summary>Trace Kategorie Presentation</summary>
    public const string Presentation = "Torderel.DORVAFEN.Presentation";

    /// <summary>Trace Kategorie Workflow</summary>
    public const string Workflow = "Torderel.DORVAFEN.Workflow";

    /// <summary>Trace Kategorie Launcher.</summary>
    public const string Launcher = "Torderel.DORVAFEN.Launcher";

    /// <summary>Trace Kategorie SrvBusiness</summary>
    public const string SrvBusiness = "Torderel.DORVAFEN.Srv.Business";

    /// <summary>Trace Kategorie SrvData</summary>
    public const string SrvData = "Torderel.DORVAFEN.Srv.Data";

    /// <summary>Trace Kategorie SrvWorkflow</summary>
    public const string SrvWorkflow = "Torderel.DORVAFEN.Srv.Workflow";
    #endregion
  }
}
