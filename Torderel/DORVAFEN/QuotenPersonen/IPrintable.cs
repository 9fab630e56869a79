using System.Windows.Forms;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// IPrintable.cs
    /// Interface für die Art der Druckausgabe des erbrechtlichen 
    /// Panels zur Anzeige eines Stammbaums BL2001.
    /// </summary>
    public interface IPrintable
    {
        /// <summary>
        /// PaintDirect.
        /// </summary>
        /// <param name="e">Die Ereignisdaten.</param>
        void PaintDirect(PaintEventArgs e);
    }
}
