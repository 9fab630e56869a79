/*
 * Extension that hides a grid column and also removes it from the grid's settings dialog in one
 * call. A null column is ignored.
 */
using System.Windows.Forms;
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.Basis
{
  /// <summary>
  /// Erweiterungsmethoden für <see cref="GridColumn"/>
  /// </summary>
  public static class GridEnhancements
  {
    /// <summary>
    /// Blendet eine Spalte im Grid aus und entfernt sie aus der Einstellungsliste.
    /// </summary>
    /// <param name="value">Die auszublende Grid-Spalte</param>
    public static void HideAndExcludeFromSettingsDialog(this GridColumn value)
    {
      if (value == null) return;
      value.Visible = false;
      value.ExcludeFromSettingsDialog = true;
    }
  }
}
