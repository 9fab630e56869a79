/*
 * Sets up the grid that lists cash entries. The grid selects whole rows and is read-only. It gives
 * the visible columns captions, formats the two amounts as whole numbers with group separators and
 * shows the save time as day, month, year and time. The two id columns stay in the grid but are
 * hidden, and ArtGegenstand and IsDirty are passed to HelperClass.ExcludeColumn. Each column is
 * looked up by its name, so renamed data properties must be changed here as well.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.UI.EFZahlungsmittel
{
    internal static class ConfigureGridZahlungsmittel
    {
        /// <summary>
        /// Konfiguriert die Anzeige der Gegenstände im Grid im Bereich Allgemein
        /// </summary>
        internal static void ConfigureZahlungsmittelGridAllgemeinSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            // With no grid, nothing is configured.
            if (gridAllgemein == null) return;

            gridAllgemein.GridMode = GridMode.SelectionModeRow;
            gridAllgemein.ReadOnly = true;

            gridAllgemein.GetColumn(0, "Bezeichnung").Caption = "Bezeichnung";

            var columnSteuerwert = gridAllgemein.GetColumn(0, "Steuerwert");
            columnSteuerwert.Caption = "Steuerwert";
            // The amount is rounded to a whole number and grouped in threes. For example,
            // 1234567.8 shows as 1,234,568 with the separators of the current culture, and 0 shows
            // as 0.
            columnSteuerwert.Format = "#,###,###,##0";

            var columnVerkehrswert = gridAllgemein.GetColumn(0, "Verkehrswert");
            columnVerkehrswert.Caption = "Verkehrswert";
            columnVerkehrswert.Format = "#,###,###,##0";
            
            var columnDatAenderung = gridAllgemein.GetColumn(0, "DatAenderung");
            columnDatAenderung.Caption = "Zuletzt gespeichert";
            // Day.month.year and 24-hour hours:minutes.
            columnDatAenderung.Format = "dd.MM.yyyy HH:mm";

            var columnIdGegenstand = gridAllgemein.GetColumn(0, "IdGegenstand");
            columnIdGegenstand.Caption = "Id Gegenstand";
            // The id columns remain part of the grid data but are not displayed.
            columnIdGegenstand.Visible = false;

            var columnIdRecSet = gridAllgemein.GetColumn(0, "IdRecSet");
            columnIdRecSet.Caption = "Id RecSet";
            columnIdRecSet.Visible = false;

            HelperClass.ExcludeColumn(gridAllgemein, "ArtGegenstand");
            HelperClass.ExcludeColumn(gridAllgemein, "IsDirty");
        }
    }
}
