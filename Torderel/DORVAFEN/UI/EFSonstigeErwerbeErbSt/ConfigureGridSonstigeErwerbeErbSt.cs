/*
 * Sets up the read-only overview grid of other acquisitions. It captions and formats the visible
 * columns, hides the two id columns and passes two further columns to the helper to exclude.
 */
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.UI.EFSonstigeErwerbeErbSt
{
    internal static class ConfigureGridSonstigeErwerbeErbSt
    {
        internal static void ConfigureSonstigeErwerbeErbStGridAllgemeinSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            // A null grid is silently ignored.
            if (gridAllgemein == null)
            {
                return;
            }

            gridAllgemein.GridMode = GridMode.ModeActiveRecordSet;
            gridAllgemein.ReadOnly = true;
            gridAllgemein.SortedColumns(0);

            gridAllgemein.GetColumn(0, "Bezeichnung").Caption = "Bezeichnung";

            GridColumn spalteSteuerwert = gridAllgemein.GetColumn(0, "Steuerwert");
            spalteSteuerwert.Caption = "Steuerwert";
            // .NET custom format with digit grouping and no decimals: under German culture
            // 1234567.8 shows as 1.234.568, and 0 shows as 0.
            spalteSteuerwert.Format = "#,###,###,##0";

            GridColumn spalteDatAenderung = gridAllgemein.GetColumn(0, "DatAenderung");
            spalteDatAenderung.Caption = "Zuletzt gespeichert";
            // 24-hour clock, so a save at 14:05 shows as 14:05, not 2:05.
            spalteDatAenderung.Format = "dd.MM.yyyy HH:mm";

            GridColumn spalteIdGegenstand = gridAllgemein.GetColumn(0, "IdGegenstand");
            spalteIdGegenstand.Caption = "Id Gegenstand";
            // The id columns are only made invisible; they are not passed to ExcludeColumn like
            // the two below.
            spalteIdGegenstand.Visible = false;

            GridColumn spalteIdRecSet = gridAllgemein.GetColumn(0, "IdRecSet");
            spalteIdRecSet.Caption = "IdRecSet";
            spalteIdRecSet.Visible = false;

            HelperClass.ExcludeColumn(gridAllgemein, "ArtGegenstand");
            HelperClass.ExcludeColumn(gridAllgemein, "IsDirty");
        }
    }
}
