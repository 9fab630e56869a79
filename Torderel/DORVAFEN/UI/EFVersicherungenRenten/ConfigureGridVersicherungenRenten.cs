/*
 * Sets up the overview grid of insurances and annuities: it captions the visible columns, gives
 * number and date formats, hides the id columns and removes the ArtGegenstand and IsDirty columns
 * through HelperClass. Each column is fetched by its data field name from GetColumn with the first
 * argument 0, so a renamed data field must be renamed here as well. The work item calls this
 * through its IEFAllgemeinHandler implementation.
 */
namespace Torderel.DORVAFEN.UI.EFVersicherungenRenten
{
    using Torderel.Framework.Windows.Controls;
    using Torderel.DORVAFEN.Srv.Business;
    using ExtendedGrid = Torderel.Framework.Windows.Controls.ExtendedGrid;

    /// <summary>
    /// Hier werden das Layout und einige andere Eigenschaften der Grids festgelegt, die auf der Übersichts-Seite angezeigt werden -
    /// auszulagernde Funktionalität.
    /// </summary>
    internal static class ConfigureGridVersicherungenRenten
    {
        /// <summary>
        /// Diese Methode konfiguriert wünschenswerte Eigenschaften, die nicht von einer festen Spaltenklasse abgeleitet sind.
        /// </summary>
        /// <param name="gridAllgemein">Das Grid für die Versicherungen und Renten</param>
        internal static void ConfigureVersicherungenRentenGridAllgemeinSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            // A null grid is ignored without an exception, so callers may pass the grid before it
            // exists.
            if (gridAllgemein == null)
                return;
            // The grid itself only shows and deletes rows; with ReadOnly set, no cell can be
            // edited in place.
            gridAllgemein.GridMode = GridMode.ViewAndDelete;
            gridAllgemein.ReadOnly = true;

            // Beschriftungen und Formate
            var spalteBezeichnung = gridAllgemein.GetColumn(0, "Bezeichnung");
            spalteBezeichnung.Caption = "Bezeichnung";

            var spalteArtDesAnspruchs = gridAllgemein.GetColumn(0, "ArtDesAnspruchs");
            spalteArtDesAnspruchs.Caption = "Art des Anspruchs";

            var spalteSteuerwert = gridAllgemein.GetColumn(0, "Steuerwert");
            spalteSteuerwert.Caption = "Steuerwert";
            // The custom format groups thousands with the current culture's separator and always
            // shows at least one digit: 1234567 becomes 1,234,567 in an English culture, and 0
            // shows as 0.
            spalteSteuerwert.Format = "#,###,###,##0";

            var spalteVerkehrswert = gridAllgemein.GetColumn(0, "Verkehrswert");
            spalteVerkehrswert.Caption = "Verkehrswert";
            spalteVerkehrswert.Format = "#,###,###,##0";

            var spalteJahreswert = gridAllgemein.GetColumn(0, "Jahreswert");
            spalteJahreswert.Caption = "Jahreswert";
            // This format has no 0 placeholder, so a Jahreswert of 0 shows as an empty cell,
            // unlike Steuerwert and Verkehrswert.
            spalteJahreswert.Format = "#,###,###,###";

            var spalteBerechtigter = gridAllgemein.GetColumn(0, "Berechtigter");
            spalteBerechtigter.Caption = "Berechtigter";

            var spalteDatumAenderung = gridAllgemein.GetColumn(0, "DatAenderung");
            spalteDatumAenderung.Caption = "Zuletzt gespeichert";
            // Shows the last save time to the minute, for example 31.12 of a year followed by
            // 14:05; seconds are not shown.
            spalteDatumAenderung.Format = "dd.MM.yyyy HH:mm";

            // Spalten ausblenden...
            var spalteIdGegenstand = gridAllgemein.GetColumn(0, "IdGegenstand");
            // The id columns stay in the grid's column set and only become invisible, so their
            // values remain on each row.
            spalteIdGegenstand.Caption = "Id Gegenstand";
            spalteIdGegenstand.Visible = false;

            var spalteIdRecSet = gridAllgemein.GetColumn(0, "IdRecSet");
            spalteIdRecSet.Caption = "Id RecSet";
            spalteIdRecSet.Visible = false;

            var spalteIdBerechtigter = gridAllgemein.GetColumn(0, "IdBerechtigter");
            spalteIdBerechtigter.Caption = "Id Berechtigter";
            spalteIdBerechtigter.Visible = false;

            // und die in der View_DORVAFEN eingebauten Spalten ausblenden
                HelperClass.ExcludeColumn(gridAllgemein, "ArtGegenstand");
            // ArtGegenstand and IsDirty are removed through HelperClass rather than hidden like
            // the id columns above.
            HelperClass.ExcludeColumn(gridAllgemein, "IsDirty");
        }
    }
}
