/*
 * Sets up two read-only grids for this asset area: the item list in the general tab and the debt
 * list. Each method looks up columns by field name and gives them German captions. Money columns
 * get a thousands-grouped whole-number format, and the save-time column gets a day-month-year
 * format with time. Id columns are hidden, and bookkeeping columns are passed to
 * HelperClass.ExcludeColumn. A null grid is ignored.
 */
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.UI.EFAndKoerperlGegenstaende
{
    internal static class ConfigureGridAndKoerperlGegenstaende
    {
        /// <summary>
        /// Konfiguriert die Spaltenbeschriftungen im Allgemein-Grid
        /// </summary>
        /// <param name="gridAllgemein">Gegenstände-Grid im Allgemein-Tab</param>
        internal static void ConfigureAndKoerperlGegenstaendeGridAllgemeinSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            // A null grid leaves nothing to configure, so the method returns without an error.
            if (gridAllgemein == null)
            {
                return;
            }
            // GridOnly mode is set only for this grid; the debt grid keeps whatever mode it has.
            gridAllgemein.GridMode = GridMode.GridOnly;
            gridAllgemein.ReadOnly = true;

            // Spaltenbeschriftungen
            gridAllgemein.GetColumn(0, "Bezeichnung").Caption = "Bezeichnung";
            gridAllgemein.GetColumn(0, "ArtDesGegenstands").Caption = "Art des Gegenstands";
            var steuerwert = gridAllgemein.GetColumn(0, "Steuerwert");
            steuerwert.Caption = "Steuerwert";
            // This custom format uses group separators and no decimals. For example, 1234567.6
            // shows as 1,234,568 when the current culture's group separator is a comma, and zero
            // shows as 0 because of the final 0.
            steuerwert.Format = "#,###,###,##0"; 
            var verkehrswert = gridAllgemein.GetColumn(0, "Verkehrswert");
            verkehrswert.Caption = "Verkehrswert";
            verkehrswert.Format = "#,###,###,##0";
            var schEmp = gridAllgemein.GetColumn(0, "SchuldenSummeVerkehrswert");
            schEmp.Caption = "Schulden";
            schEmp.Format = "#,###,###,##0";

            var aenderung = gridAllgemein.GetColumn(0, "DatAenderung");
            aenderung.Caption = "Zuletzt gespeichert";
            // Day.month.year with 24-hour time and no seconds.
            aenderung.Format = "dd.MM.yyyy HH:mm";

            var idGegenstand = gridAllgemein.GetColumn(0, "IdGegenstand");
            idGegenstand.Caption = "Id Gegenstand";
            // The id columns are kept in the grid but hidden from the user.
            idGegenstand.Visible = false;
            var idRecSet = gridAllgemein.GetColumn(0, "IdRecSet");
            idRecSet.Caption = "Id RecSet";
            idRecSet.Visible = false;

            // ArtGegenstand and IsDirty go to HelperClass.ExcludeColumn instead of receiving a
            // caption.
            HelperClass.ExcludeColumn(gridAllgemein, "ArtGegenstand");
            HelperClass.ExcludeColumn(gridAllgemein, "IsDirty");
        }

        /// <summary>
        /// Konfiguriert die Spaltenbeschriftungen im Schulden-Grid
        /// </summary>
        /// <param name="gridSchulden">Schulden-Grid</param>
        internal static void ConfigureAndKoerperlGegenstaendeGridSchuldenSpaltenLayout(ExtendedGrid gridSchulden)
        {
            if (gridSchulden == null)
            {
                return;
            }

            // Only ReadOnly is set here; unlike the general grid, GridMode is left unchanged.
            gridSchulden.ReadOnly = true;

            // Spaltenbeschriftungen
            gridSchulden.GetColumn(0, "BeschreibungSchuld").Caption = "Beschreibung";
            gridSchulden.GetColumn(0, "Glaeubiger").Caption = "Gläubiger";
            var wert = gridSchulden.GetColumn(0, "Verkehrswert");
            // The debt's Verkehrswert column is captioned as the nominal value of the debt.
            wert.Caption = "Nennwert der Schuld";
            wert.Format = "#,###,###,##0";
            var aenderung = gridSchulden.GetColumn(0, "DatAenderung");
            aenderung.Caption = "Zuletzt gespeichert";
            aenderung.Format = "dd.MM.yyyy HH:mm";

            var steuerwert = gridSchulden.GetColumn(0, "Steuerwert");
            steuerwert.Caption = "Steuerwert Schulden";
            steuerwert.Format = "#,###,###,##0";
            // The debt's Steuerwert gets a caption and a format but stays hidden.
            steuerwert.Visible = false;
            var idGegenstand = gridSchulden.GetColumn(0, "IdGegenstand");
            idGegenstand.Caption = "Id Gegenstand";
            idGegenstand.Visible = false;
            var idRecSet = gridSchulden.GetColumn(0, "IdRecSet");
            idRecSet.Caption = "Id RecSet Schuld";
            idRecSet.Visible = false;

            HelperClass.ExcludeColumn(gridSchulden, "ArtGegenstand");
            HelperClass.ExcludeColumn(gridSchulden, "IsDirty");
        }
    }
}
