/*
 * Sets up the read-only overview grid of prior gifts. A single static method takes the grid and
 * switches its mode. It gives each listed column a caption, and the two time columns also get a
 * display format. It then hides the remaining listed columns and passes three more column names to
 * HelperClass.ExcludeColumn. It changes only the grid passed in and keeps no state of its own, so
 * calling it again on the same grid repeats the same settings.
 */
using Torderel.Framework.Dataelements;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.WorkItemModel;
using Torderel.DORVAFEN.EFVorerwerbe;

namespace Torderel.DORVAFEN.UI.EFVorerwerbe
{
    internal static class ConfigureGridVorerwerbe
    {
        /// <summary>
        /// Grid für Erwerb konfigurieren
        /// </summary>				
        internal static void ConfigureVorerwerbeGridAllgemeinSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            // A null grid is ignored silently, so callers need not check before calling.
            if (gridAllgemein == null)
                return;

            gridAllgemein.GridMode = GridMode.CaptionDataDimensional;
            gridAllgemein.ReadOnly = true;

            // sichtbare Spalten
            GridColumn gc;  // neue Spaltenvariable für Bezeichnungen
            // One variable is reused for every column, and each column is looked up by its name on
            // index 0.
            gc = gridAllgemein.GetColumn(0, "Bezeichnung");
            gc.Caption = "Bezeichnung";

            gc = gridAllgemein.GetColumn(0, "ZeitpunktZuwendung");
            gc.Caption = "Zeitpunkt Zuwendung";
            // Shows date and time to the minute, day first, with seconds left out.
            gc.Format = "dd.MM.yyyy HH:mm";

            gc = gridAllgemein.GetColumn(0, "Verkehrswert");
            gc.Caption = "Verkehrswert";

            gc = gridAllgemein.GetColumn(0, "Steuerwert");
            gc.Caption = "Steuerwert";

            gc = gridAllgemein.GetColumn(0, "ArtBeziehung");
            gc.Caption = "Verhältnis zum Schenker";

            gc = gridAllgemein.GetColumn(0, "DatAenderung");
            gc.Caption = "Zuletzt gespeichert";
            gc.Format = "dd.MM.yyyy HH:mm";

            // versteckte Spalten
            gc = gridAllgemein.GetColumn(0, "NameSchenker");
            gc.Caption = "Schenker Name";
            gc.Visible = false;

            gc = gridAllgemein.GetColumn(0, "SteuerwertVorerwerb");
            gc.Caption = "zu entrichtende Steuer";
            gc.Visible = false;

            gc = gridAllgemein.GetColumn(0, "BezGegenstand");
            gc.Caption = "Gegenstand";
            gc.Visible = false;

            gc = gridAllgemein.GetColumn(0, "IsVorempfang");
            gc.Caption = "Ist Vorempfang";
            gc.Visible = false;

            gc = gridAllgemein.GetColumn(0, "Verbrauch13Abs1A");
            gc.Caption = "Verbrauch § 13 Abs. 1a /1c";
            gc.Visible = false;

            gc = gridAllgemein.GetColumn(0, "Verbrauch13Abs1B");
            gc.Caption = "Verbrauch § 13 Abs. 1b";
            gc.Visible = false;

            gc = gridAllgemein.GetColumn(0, "IdSchenker");
            gc.Caption = "Id Schenker";
            gc.Visible = false;

            gc = gridAllgemein.GetColumn(0, "IdAusVorgang");
            gc.Caption = "Id Vorgang";
            gc.Visible = false;

            gc = gridAllgemein.GetColumn(0, "IdGegenstand");
            gc.Caption = "Id Gegenstand";
            gc.Visible = false;

            gc = gridAllgemein.GetColumn(0, "IdRecSet");
            gc.Caption = "Id RecSet";
            gc.Visible = false;

            // These names get no caption or visibility setting here; what happens to them is left
            // entirely to the helper.
            HelperClass.ExcludeColumn(gridAllgemein, "ArtGegenstand");
            HelperClass.ExcludeColumn(gridAllgemein, "IsDirty");
            HelperClass.ExcludeColumn(gridAllgemein, "EntrichteteSteuer");
        }
    }
}
