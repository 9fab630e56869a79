/*
 * Sets up the read-only list grid that shows the recorded encumbrances. It names the visible
 * columns and gives the amount and date columns their display formats. It keeps the id columns in
 * the grid but hides them, and hands two more columns to HelperClass.ExcludeColumn. The whole
 * setup is one static call made on an existing grid.
 */
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.UI.EFLasten
{
    /// <summary>
    /// Contains ready to use ConfiguationMethods for the grid
    /// </summary>
    internal static class ConfigureGridLasten
    {
        /// <summary>
        /// Configure the caption, format and content of the Column with the last Values.
        /// </summary>
        /// <param name="gridAllgemein">The gridview with the last values</param>
        internal static void ConfigureLastenGridAllgemeinSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            // A null grid is ignored, so callers may pass a grid that has not been created yet
            // without any check.
            if (gridAllgemein == null)
            {
                return;
            }

            gridAllgemein.GridMode = GridMode.List;

            // Lasten grid values are always non-editable.
            gridAllgemein.ReadOnly = true;


            // Each column is looked up by its field name, so these names must match the properties
            // of the bound rows.
            gridAllgemein.GetColumn(0, "Bezeichnung")
                         .Caption = "Bezeichnung";
            gridAllgemein.GetColumn(0, "Beschreibung").Caption =
                "Beschreibung";
            var kapitalwertSw = gridAllgemein.GetColumn(0, "KapitalwertSw");
            kapitalwertSw.Caption = "Kapitalwert (Steuerwert)";
            // The format groups thousands and shows no decimals, so 1234567.4 is displayed as
            // 1,234,567 under invariant culture.
            kapitalwertSw.Format = "#,###,###,##0";

            var jahreswertSw = gridAllgemein.GetColumn(0, "JahreswertSw");
            jahreswertSw.Caption = "Jahreswert (Steuerwert)";
            jahreswertSw.Format = "#,###,###,##0";

            var kapitalwert = gridAllgemein.GetColumn(0, "KapitalwertVw");
            kapitalwert.Caption = "Kapitalwert (Verkehrswert)";
            kapitalwert.Format = "#,###,###,##0";

            gridAllgemein.GetColumn(0, "Berechtigter").Caption =
                "Berechtigter";
            var datAenderung = gridAllgemein.GetColumn(0, "DatAenderung");
            datAenderung.Caption = "Zuletzt gespeichert";
            // The timestamp shows day, month, year and 24-hour time, for example 05.03.2024 14:07.
            datAenderung.Format = "dd.MM.yyyy HH:mm";

            // The id columns stay in the grid but are hidden, so their values can still be read
            // from the selected row.
            var idBerechtigter = gridAllgemein.GetColumn(0, "IdBerechtigter");
            idBerechtigter.Caption = "Id Berechtigter";
            idBerechtigter.Visible = false;

            var idBewertung = gridAllgemein.GetColumn(0, "IdBewertung");
            idBewertung.Caption = "Id Bewertung";
            idBewertung.Visible = false;
            
            var idGegenstand = gridAllgemein.GetColumn(0, "IdGegenstand");
            idGegenstand.Caption = "Id Gegenstand";
            idGegenstand.Visible = false;

            var idRecSet = gridAllgemein.GetColumn(0, "IdRecSet");
            idRecSet.Caption = "Id RecSet";
            idRecSet.Visible = false;

            // ArtGegenstand and IsDirty are passed to HelperClass.ExcludeColumn rather than only
            // being hidden like the id columns.
            HelperClass.ExcludeColumn(gridAllgemein, "ArtGegenstand");
            HelperClass.ExcludeColumn(gridAllgemein, "IsDirty");

        }
    }
}
