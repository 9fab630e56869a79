/*
 * Sets up the read-only overview grid of household-goods records. It captions and formats the
 * value and date columns, hides the two id columns and excludes the type and dirty-flag columns
 * through HelperClass.
 */
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.UI.EFHausrat
{
  /// <summary>
  /// Zentrale Bereitstellung von Grids vom Typ EFHausrat
  /// </summary>
  internal static class ConfigureGridHausrat
  {
    /// <summary>
    /// Konfiguration des Spaltenlayouts des Grid "Allgemein" im EFHausrat-Erfassungsdialog
    /// </summary>
    /// <param name="gridAllgemein">Abweichendes GridObjekt</param>
    internal static void ConfigureHausratGridAllgemeinSpaltenLayout(ExtendedGrid gridAllgemein)
    {
      // A null grid is left alone rather than configured.
      if (gridAllgemein == null)
      {
        return;
      }

      gridAllgemein.GridMode = GridMode.Task;
      gridAllgemein.ReadOnly = true;

      var gridColumn = gridAllgemein.GetColumn(0, "Bezeichnung");
      gridColumn.Caption = "Bezeichnung";

      gridColumn = gridAllgemein.GetColumn(0, "Steuerwert");
      gridColumn.Caption = "Wert am Stichtag";
      // In .NET custom numeric formatting this pattern shows whole numbers with group separators,
      // e.g. 1234567.8 becomes 1,234,568 under an English culture.
      gridColumn.Format = "#,###,###,##0";

      gridColumn = gridAllgemein.GetColumn(0, "Verkehrswert");
      gridColumn.Caption = "Verkehrswert";
      gridColumn.Format = "#,###,###,##0";

      gridColumn = gridAllgemein.GetColumn(0, "DatAenderung");
      gridColumn.Caption = "Zuletzt gespeichert";
      gridColumn.Format = "dd.MM.yyyy HH:mm";

      // The id columns stay in the grid but hidden, unlike the two columns excluded at the end.
      gridColumn = gridAllgemein.GetColumn(0, "IdRecSet");
      gridColumn.Caption = "Id RecSet";
      gridColumn.Visible = false;

      gridColumn = gridAllgemein.GetColumn(0, "IdGegenstand");
      gridColumn.Caption = "Id Gegenstand";
      gridColumn.Visible = false;

      HelperClass.ExcludeColumn(gridAllgemein, "ArtGegenstand");
      HelperClass.ExcludeColumn(gridAllgemein, "IsDirty");
    }
  }
}
