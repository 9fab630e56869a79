/*
 * Sets up the read-only overview list of liability entries. It gives the visible columns their
 * captions and their number and date formats, hides the id and market value columns, and removes
 * two more columns through HelperClass. Every column is looked up in band 0 by its data field
 * name, so these names must match the properties of the bound data.
 */
using Torderel.Framework.Windows.Controls;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.UI.EFGegenlVerbindlichkeiten
{
    static class ConfigureGridGegenlVerbindlichkeiten
    {
        /// <summary>
        /// Konfiguriert das darzustellende Grid
        /// </summary>
        /// <param name="gridAllgemein"></param>
        internal static void ConfigureGegenlVerbindlichkeitenGridAllgemeinSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            // A null grid is ignored without error, so callers need not check it first.
            if (gridAllgemein == null)
            {
                return;
            }

            gridAllgemein.GridMode = GridMode.ListMode;
            gridAllgemein.ReadOnly = true;

            gridAllgemein.GetColumn(0, "Bezeichnung").Caption = "Bezeichnung";
            gridAllgemein.GetColumn(0, "Berechtigter").Caption = "Berechtigter";
            GridColumn colSteuerwert = gridAllgemein.GetColumn(0, "Steuerwert");
            colSteuerwert.Caption = "Höhe der Schuld";
            // Groups thousands and shows no decimals, so 1234567.89 is shown rounded as 1,234,568,
            // with the group separator following the current culture.
            colSteuerwert.Format = "#,###,###,##0";

            GridColumn storageDate = gridAllgemein.GetColumn(0, "DatAenderung");
            storageDate.Caption = "Zuletzt gespeichert";
            // Shows a 24-hour time to the minute, with no seconds.
            storageDate.Format = "dd.MM.yyyy HH:mm";

            GridColumn colverkehrswert = gridAllgemein.GetColumn(0, "Verkehrswert");
            colverkehrswert.Caption = "Verkehrswert";
            colverkehrswert.Visible = false;

            GridColumn colIdRecSet = gridAllgemein.GetColumn(0, "IdRecSet");
            colIdRecSet.Caption = "Id RecSet";
            colIdRecSet.Visible = false;

            GridColumn colIdBerechtigter = gridAllgemein.GetColumn(0, "IdBerechtigter");
            colIdBerechtigter.Caption = "Id Berechtigter";
            colIdBerechtigter.Visible = false;

            GridColumn colIdGegenstand = gridAllgemein.GetColumn(0, "IdGegenstand");
            colIdGegenstand.Caption = "Id Gegenstand";
            colIdGegenstand.Visible = false;

            // The columns above are only hidden, while these two go through
            // HelperClass.ExcludeColumn instead.
            HelperClass.ExcludeColumn(gridAllgemein, "ArtGegenstand");
            HelperClass.ExcludeColumn(gridAllgemein, "IsDirty");
        }
    }
}
