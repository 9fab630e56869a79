/*
 * Sets the read-only layout of the general precious-metal grid: captions, number and date formats,
 * hidden id columns and two excluded columns. A null grid is left alone.
 */
namespace Torderel.DORVAFEN.UI.EFEdelmetalle
{
    using Torderel.Framework.Windows.Controls;

    internal static class ConfigureGridEdelmetalle
    {
        /// <summary>
        /// Spaltenlayout für das Allgemeine Grid
        /// </summary>
        internal static void ConfigureEdelmetalleGridAllgemeinSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            if (gridAllgemein == null)
                return;

            gridAllgemein.GridMode = GridMode.ReadOnly;
            gridAllgemein.ReadOnly = true;
            var columnBezeichnung = gridAllgemein.GetColumn(0, "Bezeichnung");
            columnBezeichnung.Caption = "Bezeichnung";

            var columnWertAmStichtag = gridAllgemein.GetColumn(0, "Steuerwert");
            columnWertAmStichtag.Caption = "Wert am Stichtag";
            // The format groups thousands and shows no decimal places.
            columnWertAmStichtag.Format = "#,###,###,##0";

            var columnVerkehrswert = gridAllgemein.GetColumn(0, "Verkehrswert");
            columnVerkehrswert.Caption = "Verkehrswert";
            columnVerkehrswert.Format = "#,###,###,##0";

            var columnDatAenderung = gridAllgemein.GetColumn(0, "DatAenderung");
            columnDatAenderung.Caption = "Zuletzt gespeichert";
            columnDatAenderung.Format = "dd.MM.yyyy HH:mm";

            // Both id columns stay in the grid but are hidden, unlike the two columns excluded
            // below.
            var columnIdRecSet = gridAllgemein.GetColumn(0, "IdRecSet");
            columnIdRecSet.Caption = "Id RecSet";
            columnIdRecSet.Visible = false;

            var columnIdGegenstand = gridAllgemein.GetColumn(0, "IdGegenstand");
            columnIdGegenstand.Caption = "Id Gegenstand";
            columnIdGegenstand.Visible = false;

            // Ausgeblendete Spalten
            HelperClass.ExcludeColumn(gridAllgemein, "ArtGegenstand");

            HelperClass.ExcludeColumn(gridAllgemein, "IsDirty");
        }
    }
}
