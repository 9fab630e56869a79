/*
 * Sets up the read-only overview grid: the caller passes the grid and a null grid is ignored. Each
 * column is found by band 0 and its data field name. The value columns get display captions, the
 * four key columns are given a caption but made invisible, and two further columns are handed to
 * HelperClass.ExcludeColumn.
 */
using Torderel.Framework.Windows.Controls;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.UI.EFVerpflAusWiederkLeistungen
{
    static class ConfigureGridVerpflAusWiederkLeistungen
    {
        #region Configuration of Grid Spaltenlayout

        /// <summary>
        /// This method configures the Spaltenlayout of the grid
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static void ConfigureVerpflAusWiederkLeistungenGridAllgemeinSpaltenLayout(Torderel.Framework.Windows.Controls.ExtendedGrid gridAllgemein)
        {
            // With a null grid the method returns before any setting is made, so callers need no
            // check of their own.
            if (gridAllgemein == null)
                return;

            // ... set readonly for complete grid
            gridAllgemein.GridMode = GridMode.ReadOnly;
            // Both the grid mode and the ReadOnly flag are set, so the whole grid stays read-only
            // under either setting.
            gridAllgemein.ReadOnly = true;

            // Every lookup passes 0 as the first argument together with the bound field name, so
            // the captions apply to the columns of band 0.
            gridAllgemein.GetColumn(0, "Bezeichnung").Caption = "Bezeichnung";
            gridAllgemein.GetColumn(0, "Berechtigter1").Caption = "Berechtigter";
            gridAllgemein.GetColumn(0, "Berechtigter2").Caption = "zweiter Berechtigter";
            gridAllgemein.GetColumn(0, "Steuerwert").Caption = "Kapitalswert (Steuerwert)";
            gridAllgemein.GetColumn(0, "Verkehrswert").Caption = "Kapitalwert (Verkehrswert)";
            gridAllgemein.GetColumn(0, "Jahreswert").Caption = "Jahreswert (Steuerwert)";

            // The key columns get a caption but are set invisible, so the user sees only the
            // descriptive values.
            Torderel.Framework.Windows.Controls.GridColumn vIdBerechtigter1Column = gridAllgemein.GetColumn(0, "IdBerechtigter1");
            vIdBerechtigter1Column.Caption = "IdBerechtigter1";
            vIdBerechtigter1Column.Visible = false;

            Torderel.Framework.Windows.Controls.GridColumn vIdBerechtigter2Column = gridAllgemein.GetColumn(0, "IdBerechtigter2");
            vIdBerechtigter2Column.Caption = "IdBerechtigter2";
            vIdBerechtigter2Column.Visible = false;

            Torderel.Framework.Windows.Controls.GridColumn vIdGegenstandColumn = gridAllgemein.GetColumn(0, "IdGegenstand");
            vIdGegenstandColumn.Caption = "Id Gegenstand";
            vIdGegenstandColumn.Visible = false;

            Torderel.Framework.Windows.Controls.GridColumn vIdRecSetColumn = gridAllgemein.GetColumn(0, "IdRecSet");
            vIdRecSetColumn.Caption = "Id RecSet";
            vIdRecSetColumn.Visible = false;

            // These two columns go through HelperClass.ExcludeColumn rather than through Visible =
            // false like the key columns above.
            HelperClass.ExcludeColumn(gridAllgemein, "ArtGegenstand");
            HelperClass.ExcludeColumn(gridAllgemein, "IsDirty");
        }

        #endregion
    }
}
