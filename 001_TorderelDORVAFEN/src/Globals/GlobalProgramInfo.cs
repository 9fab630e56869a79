namespace Torderel.DORVAFEN.Globals
{
    /// <summary>
    /// Beschreibt globale Eigenschften.
    /// </summary>
    public static class GlobalProgramInfo
    {
        /// <summary>
        /// Eine konstante Version.
        /// </summary>
        public const string Version = "1.0.0.1";

    }
}
