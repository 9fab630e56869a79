/*
 * Sets captions, number and date formats and visibility for the bequest overview grid, then drops
 * bookkeeping columns through HelperClass.ExcludeColumn. The grid is made fixed and read-only, so
 * it only displays records.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.Dataelements;
using Torderel.Framework.EventModel;
using Torderel.Framework.Utility;
using Torderel.Framework.Windows.Forms;
using Torderel.Framework.Windows.Controls;
using Torderel.DORVAFEN.UI.EFAllgemein;

namespace Torderel.DORVAFEN.UI.EFAndVermaechtnisse
{
    /// <summary>
    /// Konfiguriert die Spalten des Allgemein-Grids für Vermächtnisse.
    /// </summary>
    internal static class ConfigureGridAndVermaechtnisse
    {
        #region Gridlayouts

        /// <summary>
        /// Konfiguration der Spaltendarstellung des AllgemeinGrid im Gegenstand Dialog
        /// </summary>
        /// <param name="gridAllgemein">Allgemein-Grid</param>
        internal static void ConfigureAndVermaechtnisseGridAllgemeinSpaltenLayout(ExtendedGrid gridAllgemein)
        {
#pragma warning disable 1591
            // A null grid is ignored without an error.
            if (gridAllgemein == null)
            {
                return;
            }
            gridAllgemein.GridMode = GridMode.Fixed;
            gridAllgemein.ReadOnly = true;

            // Each column is looked up by its field name, and the caption is the header the user
            // sees.
            gridAllgemein.GetColumn(0, "Bezeichnung").Caption = "Bezeichnung";

            GridColumn entityColSteuerwert = gridAllgemein.GetColumn(0, "Steuerwert");
            entityColSteuerwert.Caption = "Steuerwert";
            // This is a custom .NET format with group separators from the current culture and no
            // decimals, and the final 0 keeps a zero value visible. For example, 1234567.6 shows
            // as 1,234,568 when the group separator is a comma.
            entityColSteuerwert.Format = "#,###,###,##0";

            GridColumn entityColVerkehrswert = gridAllgemein.GetColumn(0, "Verkehrswert");
            entityColVerkehrswert.Caption = "Verkehrswert";
            entityColVerkehrswert.Format = "#,###,###,##0";

            gridAllgemein.GetColumn(0, "SteuerwertBerechnet").Caption = "Berechneter Steuerwert";
            GridColumn entityColJahreswert = gridAllgemein.GetColumn(0, "Jahreswert");
            entityColJahreswert.Caption = "Jahreswert";
            // Unlike the formats above, this one has no 0 placeholder, so a Jahreswert of zero
            // shows as an empty cell.
            entityColJahreswert.Format = "#,###,###,###";

            gridAllgemein.GetColumn(0, "Berechtigter").Caption = "Berechtigter";
            GridColumn entityColZS = gridAllgemein.GetColumn(0, "DatAenderung");
            entityColZS.Caption = "Zuletzt gespeichert";
            // This shows day, month and four-digit year, then hours and minutes on a 24-hour
            // clock.
            entityColZS.Format = "dd.MM.yyyy HH:mm";

            gridAllgemein.GetColumn(0, "Belasteter").Caption = "Belasteter";

            GridColumn entityColIdGegenstand = gridAllgemein.GetColumn(0, "IdGegenstand");
            entityColIdGegenstand.Caption = "Id Gegenstand";
            // The id columns stay in the grid but are hidden, unlike the fields passed to
            // ExcludeColumn below.
            entityColIdGegenstand.Visible = false;
            GridColumn entityColIdRecSet = gridAllgemein.GetColumn(0, "IdRecSet");
            entityColIdRecSet.Caption = "Id RecSet";
            entityColIdRecSet.Visible = false;


            HelperClass.ExcludeColumn(gridAllgemein, "ArtGegenstand");
            HelperClass.ExcludeColumn(gridAllgemein, "IsDirty");
            HelperClass.ExcludeColumn(gridAllgemein, "IdBerechtigter");
            HelperClass.ExcludeColumn(gridAllgemein, "IdBelasteter");
            HelperClass.ExcludeColumn(gridAllgemein, "IdBewertung");

#pragma warning restore 1591
        }

        #endregion Gridlayouts
    }
}
