/*
 * Holds a relative path to an HTML page inside the pro folder.
 */
namespace Torderel.DORVAFEN.UI.Globals
{
    /// <summary>
    /// Const values are copied into callers at compile time, so they must be rebuilt after a
    /// change.
    /// </summary>
    public static class HtmlPageName
    {
        /// <summary>
        /// HtmlPage for ///Pro-Startseite
        /// </summary>
        public const string ExpErstellungStart = "pro/ExpErstellungStart.htm";
    }
}
