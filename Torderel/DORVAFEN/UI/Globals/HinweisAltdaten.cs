namespace Torderel.DORVAFEN.UI.Globals
{
    /// <summary>
    /// Constants for Hinweis Altdaten.
    /// </summary>
    public static class HinweisAltdaten
    {
        /// <summary>
        /// The Registry Key for suppressing.
        /// </summary>
        public const string SuppressRegistryKey = "SuppressHinweisAltdaten";
    }
}
