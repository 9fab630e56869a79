/*
 * Sets up the general overview grid for capital receivables as a read-only grid. Each known column
 * gets a caption, the numeric columns get a thousands-grouped whole-number format, and the change
 * date gets a day-first timestamp. The id columns are hidden and two helper columns are excluded
 * through HelperClass.
 */
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.UI.EFKapitalforderungen
{
    internal static class ConfigureGridKapitalforderungen
    {
                /// <summary>
        /// Configures the kapitalforderungen grid allgemein Spalten layout.
        /// </summary>
        /// <param name="gridAllgemein">The grid allgemein.</param>
        internal static void ConfigureKapitalforderungenGridAllgemeinSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            // A null grid is left untouched instead of throwing.
            if (gridAllgemein == null) return;

            gridAllgemein.GridMode = GridMode.Grid;
            gridAllgemein.ReadOnly = true;
            gridAllgemein.GetColumn(0, "Bezeichnung").Caption = "Bezeichnung";
            var cv = gridAllgemein.GetColumn(0, "Verkehrswert");
            cv.Caption = "Verkehrswert";
            // The format groups thousands and shows no decimals, so 1234567.8 displays as
            // 1,234,568 with the current culture's separators.
            cv.Format = "#,###,###,##0";
            gridAllgemein.GetColumn(0, "ArtDerForderung").Caption = "Art der Forderung";
            var csw = gridAllgemein.GetColumn(0, "Steuerwert");
            csw.Caption = "Steuerwert";
            csw.Format = "#,###,###,##0";
            var znnig = gridAllgemein.GetColumn(0, "NochNichtGutgeschriebeneZinsen");
            znnig.Caption = "Zinsen";
            znnig.Format = "#,###,###,##0";
            var gwv = gridAllgemein.GetColumn(0, "Verkehrswert");
            gwv.Caption = "Verkehrswert";
            gwv.Format = "#,###,###,##0";
            gridAllgemein.GetColumn(0, "Schuldner").Caption = "Schuldner";
            var cda = gridAllgemein.GetColumn(0, "DatAenderung");
            cda.Caption = "Zuletzt gespeichert";
            cda.Format = "dd.MM.yyyy HH:mm";
            // The id columns keep their captions but are set invisible, so they stay in the grid
            // without being shown, unlike the columns excluded below.
            var cid = gridAllgemein.GetColumn(0, "IdRecSet");
            cid.Caption = "Id RecSet";
            cid.Visible = false;
            var gid = gridAllgemein.GetColumn(0, "IdGegenstand");
            gid.Caption = "Id Gegenstand";
            gid.Visible = false;
            //alle Columns die keine eigenen Caption / Format bekommen werden versteckt
            HelperClass.ExcludeColumn(gridAllgemein,"ArtGegenstand");
            HelperClass.ExcludeColumn(gridAllgemein, "IsDirty");
        }
    }
}
