/*
 * Sets up the overview grid for cost and fee items. It sets the grid to user-settings mode and
 * makes it read-only, then sets captions and formats for the visible columns. It hides the ID
 * columns and passes the type and dirty-flag columns to the helper for exclusion.
 */
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.UI.EFKostenGebuehren
{
    /// <summary>
    /// Service für das Konfigurieren des Grids für Kosten und Gebühren
    /// </summary>
    internal static class ConfigureGridKostenGebuehren
    {
        /// <summary>
        /// A null grid is left alone. Otherwise every column is looked up by property name with
        /// GetColumn(0, name), so a renamed property in the data class has to be renamed here too.
        /// </summary>
        internal static void ConfigureKostenGebuehrenGridAllgemeinSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            if (gridAllgemein == null)
                return;

            gridAllgemein.GridMode = GridMode.UserSettings;
            gridAllgemein.ReadOnly = true;

            gridAllgemein.GetColumn(0, "Bezeichnung").Caption = "Bezeichnung";

            GridColumn steuerwert = gridAllgemein.GetColumn(0, "Steuerwert");
            steuerwert.Caption = "Höhe der Kosten";
            // The cost amount and the assumed-cost part use the same grouped, whole-number
            // pattern, so the two columns line up when compared.
            steuerwert.Format = "#,###,###,##0";

            GridColumn verkehrswert = gridAllgemein.GetColumn(0, "Verkehrswert");
            verkehrswert.Caption = "davon Kostenübernahme";
            verkehrswert.Format = "#,###,###,##0";
            
            gridAllgemein.GetColumn(0, "IsSteuerberatungskosten").Caption = "Es handelt sich um StB-Kosten";

            GridColumn datAenderung = gridAllgemein.GetColumn(0, "DatAenderung");
            datAenderung.Caption = "Zuletzt gespeichert";
            datAenderung.Format = "dd.MM.yyyy HH:mm";

            GridColumn idGegenstand = gridAllgemein.GetColumn(0, "IdGegenstand");
            idGegenstand.Caption = "Id Gegenstand";
            // The ID columns are hidden with Visible = false rather than excluded. ArtGegenstand
            // and IsDirty are instead passed to HelperClass.ExcludeColumn.
            idGegenstand.Visible = false;

            GridColumn idRecSet = gridAllgemein.GetColumn(0, "IdRecSet");
            idRecSet.Caption = "Id RecSet";
            idRecSet.Visible = false;

            HelperClass.ExcludeColumn(gridAllgemein, "ArtGegenstand");
            HelperClass.ExcludeColumn(gridAllgemein, "IsDirty");
        }

    }
}
