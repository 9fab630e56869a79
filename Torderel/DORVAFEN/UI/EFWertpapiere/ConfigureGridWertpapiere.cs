/*
 * Sets up the read-only overview grid of securities so that each column has a display caption,
 * amounts show as grouped whole numbers and the save time shows as day-first date and time.
 * Columns that only carry keys or flags stay in the grid but are hidden, and three more columns
 * are handed to HelperClass.ExcludeColumn. The single method works only on the grid it is given
 * and holds no state, so it can be called again on a freshly bound grid.
 */
using System.Windows.Forms;

using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.UI.EFWertpapiere
{
    internal static class ConfigureGridWertpapiere
    {
        internal static void ConfigureWertpapiereGridAllgemeinSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            // A null grid is ignored without error, so a caller can pass a grid that has not been
            // created yet.
            if (gridAllgemein == null) return;

            // Both the grid mode and the ReadOnly flag are set, so the grid serves purely as a
            // display of the entries.
            gridAllgemein.GridMode = GridMode.Read;
            gridAllgemein.ReadOnly = true;

            gridAllgemein.GetColumn(0, "Bezeichnung").Caption = "Bezeichnung";
            GridColumn colSteuerwert = gridAllgemein.GetColumn(0, "Steuerwert");
            colSteuerwert.Caption = "Steuerwert";
            // Amounts get group separators and no decimal places, so 1234567.6 is rounded and
            // shows as 1,234,568, with the separator taken from the current culture (for example a
            // period under German settings).
            colSteuerwert.Format = "#,###,###,##0";

            GridColumn colVerkehrswert = gridAllgemein.GetColumn(0, "Verkehrswert");
            colVerkehrswert.Caption = "Verkehrswert";
            colVerkehrswert.Format = "#,###,###,##0";

            gridAllgemein.GetColumn(0, "AnteiligesEigentum").Caption = "anteiliges Eigentum";

            gridAllgemein.GetColumn(0, "ArtWertpapiere").Caption = "Wertpapierart";

            GridColumn colNennwert = gridAllgemein.GetColumn(0, "Nennwert");
            colNennwert.Caption = "Nennwert / Rücknahmepreis";
            colNennwert.Format = "#,###,###,##0";

            GridColumn colStueckzins = gridAllgemein.GetColumn(0, "Stueckzins");
            colStueckzins.Caption = "Stückzinsen";
            colStueckzins.Format = "#,###,###,##0";

            GridColumn colAnzahl = gridAllgemein.GetColumn(0, "Anzahl");
            colAnzahl.Caption = "Anzahl";
            colAnzahl.Format = "#,###,###,##0";

            GridColumn colDatAenderung = gridAllgemein.GetColumn(0, "DatAenderung");
            colDatAenderung.Caption = "Zuletzt gespeichert";
            // The last-saved time uses day-first order and a 24-hour clock, so an afternoon save
            // shows as 15:30 rather than 3:30.
            colDatAenderung.Format = "dd.MM.yyyy HH:mm";

            // The columns below keep their values in each row for code that reads the grid, but
            // they are not shown to the user.
            GridColumn colIdRecSet = gridAllgemein.GetColumn(0, "IdRecSet");
            colIdRecSet.Caption = "Id RecSet";
            colIdRecSet.Visible = false;
            GridColumn colIdGegenstand = gridAllgemein.GetColumn(0, "IdGegenstand");
            colIdGegenstand.Caption = "Id Gegenstand";
            colIdGegenstand.Visible = false;
            GridColumn colZaehler = gridAllgemein.GetColumn(0, "Zaehler");
            colZaehler.Caption = "Zähler";
            colZaehler.Visible = false;
            GridColumn colNenner = gridAllgemein.GetColumn(0, "Nenner");
            colNenner.Caption = "Nenner";
            colNenner.Visible = false;
            GridColumn colIsBewertBewG = gridAllgemein.GetColumn(0, "IsBewertBewG");
            colIsBewertBewG.Caption = "IsBewertBewG";
            colIsBewertBewG.Visible = false;
            GridColumn colArtLandWertpapiere = gridAllgemein.GetColumn(0, "ArtLandWertpapiere");
            colArtLandWertpapiere.Caption = "Sitz der Emittenten";
            colArtLandWertpapiere.Visible = false;

            HelperClass.ExcludeColumn(gridAllgemein, "ArtGegenstand");
            HelperClass.ExcludeColumn(gridAllgemein, "IsDirty");
            HelperClass.ExcludeColumn(gridAllgemein, "IdBewertung");
        }
    }
}
