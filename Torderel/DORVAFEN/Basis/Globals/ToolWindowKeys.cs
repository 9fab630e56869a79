namespace Torderel.DORVAFEN.Basis.Globals
{
    /// <summary>
    /// Globale Namen der ToolWindows
    /// </summary>
    public static class ToolWindowKeys
    {

        /// <summary>
        /// Überschriften des ToolWindow Hinweise "Torderel.10.DORVAFEN.ToolWindow.Hinweise"
        /// </summary>
        public const string ToolWindowHinweise = "Torderel.10.DORVAFEN.ToolWindow.Hinweise";
    }
}
