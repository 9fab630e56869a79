/*
 * Holds the program's version string as a compile-time constant.
 */
namespace Torderel.DORVAFEN.Globals
{
    /// <summary>
    /// Beschreibt globale Eigenschften.
    /// </summary>
    public static class GlobalProgramInfo
    {
        /// <summary>
        /// Eine konstante Version.
        /// Callers compile this value in, so changes need them rebuilt.
        /// </summary>
        public const string Version = "1.0.0.1";
    }
}
