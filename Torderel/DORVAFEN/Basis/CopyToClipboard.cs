/*
 * Extension methods that copy either the whole content or the current selection of an ExtendedGrid
 * to the clipboard. Both public methods go through one private Copy, so both use the same fixed
 * copy options, and a null grid does nothing.
 */
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.Basis
{
  /// <summary>
  /// Erweiterungsmethoden für die Zwischenablage.
  /// </summary>
  public static class CopyToClipboard
  {
    /// <summary>Kopiert den gesamten Inhalt des Klassenobjektes in die Zwischenablage.</summary>
    /// <param name="grid">Klasse</param>
    public static void CopyAll(this ExtendedGrid grid)
    {
      Copy(grid, ClipboardOperators.All);
    }

    /// <summary>
    /// Kopiert die markierte Auswahl des Klassenobjektes in die Zwischenablage.
    /// </summary>
    /// <param name="grid">Klasse</param>
    public static void CopySelection(this ExtendedGrid grid)
    {
      Copy(grid, ClipboardOperators.Selection);
    }

    private static void Copy(ExtendedGrid grid, ClipboardOperators operators)
    {
      if (grid == null) return;
      // Only the operator differs between CopyAll and CopySelection. The remaining positional
      // arguments, including ClipboardColumnOption.CopyEmpty, are the same for both.
      grid.Copy(0, operators, true, true, true, ClipboardColumnOption.CopyEmpty, false);
    }
  }
}
