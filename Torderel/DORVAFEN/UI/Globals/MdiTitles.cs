namespace Torderel.DORVAFEN.UI.Globals
{
    /// <summary>
    /// Constants for Url titles
    /// </summary>
    public static class MdiTitles
    {
        /// <summary>
        /// Url Title for StartPage
        /// </summary>
        public const string StartPage = "Startseite ";
    }
}
