/*
 * Sets a fixed layout on the read-only overview grid for repeated acquisitions. Visible value and
 * date columns get captions, and both date columns get a format with hours and minutes. Three id
 * columns keep captions but are hidden, and five columns are excluded. A null grid leaves
 * everything unchanged.
 */
using System.ComponentModel;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.WorkItemModel;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.DORVAFEN.UI.Properties;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.UI.EFMehrfachErwerbe
{
    internal static class ConfigureGridMehrfacheErwerbe
    {
        /// <summary>
        /// Spaltenlayout des Grids 'gridAllgemein'
        /// </summary>
        /// <param name="gridAllgemein"></param>
        
        internal static void ConfigureMehrfacheErwerbeGridAllgemeinSplatenLayout(ExtendedGrid gridAllgemein)
        {
            // A null grid returns before any setting instead of raising an error.
            if (gridAllgemein == null)
            {
                return;
            }

            // Sets mode and read-only flag first, then looks up each column by field name through
            // GetColumn(0, ...).
            gridAllgemein.GridMode = GridMode.Individual;
            gridAllgemein.ReadOnly = true;
            gridAllgemein.GetColumn(0, "Bezeichnung").Caption = "Bezeichnung";
            GridColumn datumErsterwerbColumn = gridAllgemein.GetColumn(0, "DatumErsterwerb");
            datumErsterwerbColumn.Caption = "Datum Ersterwerb";
            // Shows the first acquisition with hours and minutes, the same format as the
            // last-saved column below.
            datumErsterwerbColumn.Format = "dd.MM.yyyy HH:mm";
            gridAllgemein.GetColumn(0, "AnzahlJahre").Caption = "Zeitabstand";
            gridAllgemein.GetColumn(0, "VermErsterwerb").Caption = "Vermögen Ersterwerb";
            gridAllgemein.GetColumn(0, "SteuerErsterwerb").Caption = "Entrichtete Steuer";
            gridAllgemein.GetColumn(0, "SchuldenErsterwerb").Caption = "Schulden Ersterwerb";
            gridAllgemein.GetColumn(0, "Steuerwert").Caption = "Vermögen Stichtag";
            gridAllgemein.GetColumn(0, "SchuldenAktuell").Caption = "Schulden Stichtag";
            GridColumn datumZuletztColumn = gridAllgemein.GetColumn(0, "DatAenderung");
            datumZuletztColumn.Caption = "Zuletzt gespeichert";
            datumZuletztColumn.Format = "dd.MM.yyyy HH:mm";
            GridColumn idAusVorgangColumn = gridAllgemein.GetColumn(0, "IdAusVorgang");
            idAusVorgangColumn.Caption = "Id Vorgang";
            // The id columns get captions but are hidden, so they stay in the grid without being
            // shown.
            idAusVorgangColumn.Visible = false;
            GridColumn idGegenstandColumn = gridAllgemein.GetColumn(0, "IdGegenstand");
            idGegenstandColumn.Caption = "Id Gegenstand";
            idGegenstandColumn.Visible = false;
            GridColumn idRecSetColumn = gridAllgemein.GetColumn(0, "IdRecSet");
            idRecSetColumn.Caption = "Id RecSet";
            idRecSetColumn.Visible = false;

            // Unlike the hidden id columns, these are passed by name to HelperClass.ExcludeColumn;
            // the last three are value and date fields left out of this overview.
            HelperClass.ExcludeColumn(gridAllgemein, "ArtGegenstand");
            HelperClass.ExcludeColumn(gridAllgemein, "IsDirty");

            HelperClass.ExcludeColumn(gridAllgemein, "Verkehrswert");
            HelperClass.ExcludeColumn(gridAllgemein, "VermAktuell");
            HelperClass.ExcludeColumn(gridAllgemein, "DatumAktuellerErwerb");
        }
    }
}
