namespace Torderel.DORVAFEN.UI.Globals
{
    /// <summary>
    /// Constant strings for category keys.
    /// </summary>
    public static class TraceCategories
    {
        /// <summary>
        /// Key for categorie Business
        /// </summary>
        public const string Business = "Torderel.DORVAFEN.Business";

        /// <summary>
        /// Key for categorie Data
        /// </summary>
        public const string Data = "Torderel.DORVAFEN.Data";

        /// <summary>
        /// Key for categorie Presentation
        /// </summary>
        public const string Presentation = "Torderel.DORVAFEN.Presentation";

        /// <summary>
        /// Key for categorie Workflow
        /// </summary>
        public const string Workflow = "Torderel.DORVAFEN.Workflow";
    }
}
