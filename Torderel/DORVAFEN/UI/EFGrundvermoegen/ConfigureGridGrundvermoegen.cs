/*
 * Static helpers that set captions, number and date formats, and visibility on the overview grid
 * and the debt grid. Every column is looked up with 0 as the first argument plus its property
 * name. Id and fraction columns stay in the grid but are hidden, while ArtGegenstand, IsDirty and
 * (overview only) IdBewertung are removed through HelperClass.ExcludeColumn. A null grid returns
 * without change, so callers may pass one that is not yet created.
 */
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.UI.EFGrundvermoegen
{
    internal static class ConfigureGridGrundvermoegen
    {
        internal static void ConfigureGrundvermoegenGridAllgemeinSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            if (gridAllgemein == null) return;
            // Only the overview grid gets column mode and the SortedColumns call. Both grids are
            // made read-only.
            gridAllgemein.GridMode = GridMode.Columns;
            gridAllgemein.ReadOnly = true;
            gridAllgemein.SortedColumns(0);
            gridAllgemein.GetColumn(0, "Bezeichnung").Caption = "Bezeichnung";
            GridColumn steuerwertColumn = gridAllgemein.GetColumn(0, "Steuerwert");
            steuerwertColumn.Caption = "Steuerwert";
            // A .NET custom numeric format: thousands grouping and no decimals. Under a culture
            // with comma grouping, 1234567.4 shows as 1,234,567, and zero shows as 0 because of
            // the trailing 0.
            steuerwertColumn.Format = "#,###,###,##0";
            gridAllgemein.GetColumn(0, "SteuerwertBerechnet").Caption = "Berechneter Steuerwert";
            GridColumn verkehrswertColumn = gridAllgemein.GetColumn(0, "Verkehrswert");
            verkehrswertColumn.Caption = "Verkehrswert";
            verkehrswertColumn.Format = "#,###,###,##0";
            gridAllgemein.GetColumn(0, "ArtLageGrund").Caption = "Lage";
            gridAllgemein.GetColumn(0, "DavonWohnzweckeSW").Caption = "Davon zu Wohnzwecken vermietet";
            gridAllgemein.GetColumn(0, "DavonBetriebsvermoegenSW").Caption = "Davon Betriebsvermögen";
            gridAllgemein.GetColumn(0, "DavonBetriebsvermoegenVW").Caption = "Davon Betriebsvermögen";
            gridAllgemein.GetColumn(0, "IsSteuerbefreitDBA").Caption = "Steuerbefreit nach DBA";
            gridAllgemein.GetColumn(0, "SteuerbefreitMit").Caption = "Steuerbefreit mit";
            gridAllgemein.GetColumn(0, "IsLuFBetrieb").Caption = "Gehört zu einem LuF-Betrieb";
            gridAllgemein.GetColumn(0, "StrasseHsnr").Caption = "Straße und Hausnummer";
            gridAllgemein.GetColumn(0, "PLZ").Caption = "PLZ";
            gridAllgemein.GetColumn(0, "Ort").Caption = "Ort";
            gridAllgemein.GetColumn(0, "Finanzamt").Caption = "Finanzamt";
            gridAllgemein.GetColumn(0, "Steuernummer").Caption = "Steuernummer";
            gridAllgemein.GetColumn(0, "Grundbuch").Caption = "Grundbuch bzw. Katasterbezeichnung";
            gridAllgemein.GetColumn(0, "AnteilEigentuemer").Caption = "Anteil des Eigentümers";
            GridColumn gridColumnDatAenderung = gridAllgemein.GetColumn(0, "DatAenderung");
            gridColumnDatAenderung.Caption = "Zuletzt gespeichert";
            // Shows day, month, four-digit year and 24-hour time, without seconds.
            gridColumnDatAenderung.Format = "dd.MM.yyyy HH:mm";
            GridColumn anteilZaehlerColumn = gridAllgemein.GetColumn(0, "AnteilZaehler");
            anteilZaehlerColumn.Caption = "Zähler";
            // Numerator and denominator are hidden. AnteilEigentuemer is the visible share column.
            anteilZaehlerColumn.Visible = false;
            GridColumn anteilNennerColumn = gridAllgemein.GetColumn(0, "AnteilNenner");
            anteilNennerColumn.Caption = "Nenner";
            anteilNennerColumn.Visible = false;
            GridColumn idGegenstandColumn = gridAllgemein.GetColumn(0, "IdGegenstand");
            idGegenstandColumn.Caption = "Id Gegenstand";
            idGegenstandColumn.Visible = false;
            GridColumn gridColumnIdRecSet = gridAllgemein.GetColumn(0, "IdRecSet");
            gridColumnIdRecSet.Caption = "Id RecSet";
            gridColumnIdRecSet.Visible = false;

            // These columns are removed rather than hidden, unlike the id columns above.
            HelperClass.ExcludeColumn(gridAllgemein, "ArtGegenstand");
            HelperClass.ExcludeColumn(gridAllgemein, "IsDirty");
            HelperClass.ExcludeColumn(gridAllgemein, "IdBewertung");
        }

        /// <summary>
        /// Sets up the debt grid. The debt grid is made read-only but is neither switched to column
        /// mode nor sorted.
        /// </summary>
        internal static void ConfigureGrundvermoegenGridSchuldenSpaltenLayout(ExtendedGrid gridSchulden)
        {
            if (gridSchulden == null) return;

            gridSchulden.ReadOnly = true;
            gridSchulden.GetColumn(0, "Bezeichnung").Caption = "Bezeichnung";
            gridSchulden.GetColumn(0, "Glaeubiger").Caption = "Gläubiger";
            gridSchulden.GetColumn(0, "AnteilEigentuemerSchuld").Caption = "Anteil des Eigentümers";
            GridColumn verkehrswertColumn = gridSchulden.GetColumn(0, "Verkehrswert");
            // The Verkehrswert property is shown here as the debt's face value, with the same
            // thousands format as the overview.
            verkehrswertColumn.Caption = "Nennwert der Schuld";
            verkehrswertColumn.Format = "#,###,###,##0";
            gridSchulden.GetColumn(0, "DavonWohnzweckeSchuld").Caption = "Davon zu Wohnzwecken vermietet";
            gridSchulden.GetColumn(0, "DavonBetriebsvermoegenSchuld").Caption = "Davon Betriebsvermögen";
            gridSchulden.GetColumn(0, "BeschreibungSchuld").Caption = "Beschreibung";
            GridColumn gridColumnIdRecSet = gridSchulden.GetColumn(0, "IdRecSet");
            gridColumnIdRecSet.Caption = "Id RecSet Schuld";
            gridColumnIdRecSet.Visible = false;
            GridColumn gridColumnIdGegenstand = gridSchulden.GetColumn(0, "IdGegenstand");
            gridColumnIdGegenstand.Caption = "Id Gegenstand";
            gridColumnIdGegenstand.Visible = false;
            GridColumn gridColumnAnteilZaehlerSchuld = gridSchulden.GetColumn(0, "AnteilZaehlerSchuld");
            gridColumnAnteilZaehlerSchuld.Caption = "Anteil Zähler Schuld";
            gridColumnAnteilZaehlerSchuld.Visible = false;
            GridColumn gridColumnAnteilNennerSchuld = gridSchulden.GetColumn(0, "AnteilNennerSchuld");
            gridColumnAnteilNennerSchuld.Caption = "Anteil Nenner Schuld";
            gridColumnAnteilNennerSchuld.Visible = false;
            GridColumn gridSteuerwert = gridSchulden.GetColumn(0, "Steuerwert");
            gridSteuerwert.Caption = "Steuerwert";
            // The debt grid hides Steuerwert entirely, while the overview grid shows it.
            gridSteuerwert.Visible = false;

            HelperClass.ExcludeColumn(gridSchulden, "ArtGegenstand");
            HelperClass.ExcludeColumn(gridSchulden, "IsDirty");
        }
    }
}
