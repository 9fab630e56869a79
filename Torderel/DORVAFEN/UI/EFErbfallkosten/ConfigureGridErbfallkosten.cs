/*
 * Sets up the read-only select grid that lists inheritance-cost records in the shared editor. It
 * gives captions and number or date formats to the visible columns, hides the two id columns and
 * excludes columns with specialised types.
 */
using Torderel.Framework.Windows.Controls;
using Torderel.DORVAFEN.UI.EFAllgemein;

namespace Torderel.DORVAFEN.UI.EFErbfallkosten {
    /// <summary>
    /// Stellt die Methoden zur Verfügung, um die Gridansicht im Allgemeinen-Modul zu konfigurieren
    /// </summary>
    internal static class ConfigureGridErbfallkosten {
        
        /// <summary>
        /// Konfiguriert die Spaltenauswahl und die Eigenschaften der Spalten des Grids in der allgemeinen Ansicht
        /// </summary>
        /// <param name="gridAllgemein">Grid, welches konfiguriert werden soll</param>
        internal static void ConfigureErbfallkostenGridAllgemeinSpaltenLayout(
            global::Torderel.Framework.Windows.Controls.ExtendedGrid gridAllgemein) {
            //
            // Die Spalten ausblenden bzw. anzeigen
            //
            if (gridAllgemein == null) {
                // A null grid is ignored without error.
                return;
            }
            // The grid is used for selection only. Edits happen in the entry form, so the grid is
            // also set read-only.
            gridAllgemein.GridMode = GridMode.Select;

            gridAllgemein.ReadOnly = true; // keine Änderungen vornehmen

            //
            // Spalten konfigurieren
            //
            GridColumn gridColumn = gridAllgemein.GetColumn(0, "Bezeichnung");
            gridColumn.Caption = "Bezeichnung";

            gridColumn = gridAllgemein.GetColumn(0, "ArtErbfallkosten");
            gridColumn.Caption = "Art der Kosten";

            gridColumn = gridAllgemein.GetColumn(0, "Verkehrswert");
            gridColumn.Caption = "Verkehrswert";
            // This pattern groups thousands and shows no decimals. For example, 1234567.8 appears
            // as 1,234,568, with the culture's group separator.
            gridColumn.Format = "#,###,###,##0";

            gridColumn = gridAllgemein.GetColumn(0, "AnzusetzenderSteuerwert");
            gridColumn.Caption = "Anzusetzender Steuerwert";
            gridColumn.Format = "#,###,###,##0";

            gridColumn = gridAllgemein.GetColumn(0, "DatAenderung");
            gridColumn.Caption = "Zuletzt gespeichert";
            // For example, a value saved at 14:05 on 3 March 2021 shows as 03.03.2021 14:05.
            gridColumn.Format = "dd.MM.yyyy HH:mm";

            gridColumn = gridAllgemein.GetColumn(0, "IdRecSet");
            gridColumn.Caption = "Id RecSet";
            // The ids stay in the data source so records can still be told apart, but they are not
            // shown.
            gridColumn.Visible = false;

            gridColumn = gridAllgemein.GetColumn(0, "IdGegenstand");
            gridColumn.Caption = "Id Gegenstand";
            gridColumn.Visible = false;


            // Spalten mit spezialisierter Datentypen ausschließen
            HelperClass.ExcludeColumn(gridAllgemein, "Steuerwert");
            HelperClass.ExcludeColumn(gridAllgemein, "ArtGegenstand");
            HelperClass.ExcludeColumn(gridAllgemein, "IsDirty");
        }
    }
   
}
