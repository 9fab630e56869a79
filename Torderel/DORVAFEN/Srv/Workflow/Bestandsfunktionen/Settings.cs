namespace Torderel.DORVAFEN.Srv.Workflow.Bestandsfunktionen
{
    /// <summary>
    /// Einstellungen für die Sicherung.sf XML-Datei
    /// </summary>
    public static class Settings
    {
       /// <summary>
        /// ContextKey nur über den Service verfügbare Datenkanal
       /// </summary>
        public const string ContextKey = "TaxDBMServiceSettings";
        /// <summary>
        /// Der Schlüssel der XML Datei. 
        /// </summary>
        public const string SettingsKey = "TaxDBMServiceSettings";
    }
}
