namespace Torderel.DORVAFEN.UI.Globals
{
    /// <summary>
    /// Constants for settings keys.
    /// </summary>
    public static class SettingsContextKey
    {
        /// <summary>
        /// Default.
        /// </summary>
        public const string Default = "TorderelDefault";

        /// <summary>
        /// Detaillierte Einstellungen für Gegenstand und Schulden.
        /// </summary>
        public const string GridGegenstandsListe = "GridGegenstandsListe";
    }
}
