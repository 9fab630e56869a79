/*
 * Puts an ExtendedGrid into read-only grid mode and gives its columns German captions and a date
 * format. The market-value column and all identifier columns are hidden, and two bookkeeping
 * columns are handed to HelperClass.ExcludeColumn.
 */
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.UI.EFPflichtteile
{
    internal static class ConfigureGridPflichtteile
    {
        internal static void ConfigurePflichtteileGridAllgemeinSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            if (gridAllgemein == null)
            {
                // A null grid is ignored without error, so callers need no check of their own.
                return;
            }

            gridAllgemein.GridMode = GridMode.Grid;
            gridAllgemein.ReadOnly = true;

            gridAllgemein.GetColumn(0, "Bezeichnung").Caption = "Bezeichnung";
            gridAllgemein.GetColumn(0, "Berechtigter").Caption = "Berechtigter";
            // The Steuerwert column holds the liability amount, which the entry controller exposes
            // as HoeheVerbindlichkeit.
            gridAllgemein.GetColumn(0, "Steuerwert").Caption = "Höhe der Verbindlichkeit";
            var columnDatAenderung = gridAllgemein.GetColumn(0, "DatAenderung");
            columnDatAenderung.Caption = "Zuletzt gespeichert";
            // Day-first date with a four-digit year and 24-hour time.
            columnDatAenderung.Format = "dd.MM.yyyy HH:mm";

            var verkehrswert = gridAllgemein.GetColumn(0, "Verkehrswert");
            verkehrswert.Caption = "Verkehrswert";
            verkehrswert.Visible = false;

            var columnIdBerechtigter = gridAllgemein.GetColumn(0, "IdBerechtigter");
            columnIdBerechtigter.Caption = "Id Berechtigter";
            // Hidden columns keep their captions and stay in the grid; they are only not shown.
            columnIdBerechtigter.Visible = false;

            var columnIdGegenstand = gridAllgemein.GetColumn(0, "IdGegenstand");
            columnIdGegenstand.Caption = "Id Gegenstand";
            columnIdGegenstand.Visible = false;

            var columnIdRecSet = gridAllgemein.GetColumn(0, "IdRecSet");
            columnIdRecSet.Caption = "Id RecSet";
            columnIdRecSet.Visible = false;

            // These two columns go through HelperClass instead of being hidden like the ones
            // above.
            HelperClass.ExcludeColumn(gridAllgemein, "ArtGegenstand");
            HelperClass.ExcludeColumn(gridAllgemein, "IsDirty");
        }
    }
}
