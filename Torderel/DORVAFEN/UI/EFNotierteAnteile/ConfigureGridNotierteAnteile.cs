/*
 * Sets captions, number and date formats and column visibility for the two read-only grids for
 * listed shares: the item grid and its debt grid. Both methods return at once for a null grid,
 * look up columns by property name, and finally remove ArtGegenstand and IsDirty from the layout
 * through HelperClass.ExcludeColumn.
 */
namespace Torderel.DORVAFEN.UI.EFNotierteAnteile
{
   using Torderel.DORVAFEN.Basis;
   using Torderel.Framework.Windows.Controls;

   internal static class ConfigureGridNotierteAnteile
   {
      internal static void ConfigureNotierteAnteileGridAllgemeinSpaltenLayout(ExtendedGrid gridAllgemein)
      {
         if (gridAllgemein == null)
         {
            return;
         }

         // The item grid sets both GridMode and ReadOnly, whereas the debt grid only sets
         // ReadOnly.
         gridAllgemein.GridMode = GridMode.ReadOnly;
         gridAllgemein.ReadOnly = true;

         gridAllgemein.GetColumn(0, "Bezeichnung").Caption = "Bezeichnung";

         GridColumn steuerwertColAllgemein = gridAllgemein.GetColumn(0, "Steuerwert");
         steuerwertColAllgemein.Caption = "Steuerwert";
         // Group separators with no decimals, rounded: 1234567.6 shows as 1,234,568, with the
         // separator taken from the current culture.
         steuerwertColAllgemein.Format = "#,###,###,##0";

         GridColumn verkehrswertColAllgemein = gridAllgemein.GetColumn(0, "Verkehrswert");
         verkehrswertColAllgemein.Caption = "Verkehrswert";
         verkehrswertColAllgemein.Format = "#,###,###,##0";

         gridAllgemein.GetColumn(0, "ArtLandNotierteAnteile").Caption = "Ausgabeort der Anteile";

         gridAllgemein.GetColumn(0, "Anzahl").Caption = "Anzahl";

         gridAllgemein.GetColumn(0, "BoersenkursNennwert").Caption = "Börsenkurs / Nennwert";

         gridAllgemein.GetColumn(0, "Paketzuschlag").Caption = "Paketzuschlag %";

         gridAllgemein.GetColumn(0, "IsBeguenstNach13b").Caption = "Begünstigung nach §§ 13a, 13b ErbStG";

         GridColumn schuldenColAllgemein = gridAllgemein.GetColumn(0, "SchuldenSummeVerkehrswert");
         schuldenColAllgemein.Caption = "Schulden";
         schuldenColAllgemein.Format = "#,###,###,##0";

         GridColumn IsErmittlungNachBewGCollAllgemein = gridAllgemein.GetColumn(0, "IsErmittlungNachBewG");
         IsErmittlungNachBewGCollAllgemein.Caption = "Ermittlung nach BewG";
         // This column is hidden and also excluded from the settings dialog, unlike the id columns
         // below, which only get Visible set to false.
         GridEnhancements.HideAndExcludeFromSettingsDialog(IsErmittlungNachBewGCollAllgemein);

         GridColumn datAenderungCAllgemein = gridAllgemein.GetColumn(0, "DatAenderung");
         datAenderungCAllgemein.Caption = "Zuletzt gespeichert";
         // Day, month and year with 24-hour time and no seconds.
         datAenderungCAllgemein.Format = "dd.MM.yyyy HH:mm";

         GridColumn idRecSetAllgemein = gridAllgemein.GetColumn(0, "IdRecSet");
         idRecSetAllgemein.Caption = "Id RecSet";
         idRecSetAllgemein.Visible = false;

         GridColumn idGegenstandAllgemein = gridAllgemein.GetColumn(0, "IdGegenstand");
         idGegenstandAllgemein.Caption = "Id Gegenstand";
         idGegenstandAllgemein.Visible = false;

         ////ausschließen der Properties aus dem Layout
         HelperClass.ExcludeColumn(gridAllgemein, "ArtGegenstand");

         ////Properties für Eingabe- KZ
         HelperClass.ExcludeColumn(gridAllgemein, "IsDirty");
      }

      internal static void ConfigureNotierteAnteileGridSchuldenSpaltenLayout(ExtendedGrid gridSchulden)
      {
         if (gridSchulden == null)
         {
            return;
         }

         gridSchulden.ReadOnly = true;

         gridSchulden.GetColumn(0, "Glaeubiger").Caption = "Gläubiger";

         // The Verkehrswert property is shown under the caption for the face value of the debt.
         GridColumn nennwertColSchulden = gridSchulden.GetColumn(0, "Verkehrswert");
         nennwertColSchulden.Caption = "Nennwert der Schuld";
         nennwertColSchulden.Format = "#,###,###,##0";

         GridColumn datAenderungCSchulden = gridSchulden.GetColumn(0, "DatAenderung");
         datAenderungCSchulden.Caption = "Zuletzt gespeichert";
         datAenderungCSchulden.Format = "dd.MM.yyyy HH:mm";

         GridColumn idGegenstandSchulden = gridSchulden.GetColumn(0, "IdGegenstand");
         idGegenstandSchulden.Caption = "Id Gegenstand";
         idGegenstandSchulden.Visible = false;

         GridColumn steuerwertSchulden = gridSchulden.GetColumn(0, "Steuerwert");
         steuerwertSchulden.Caption = "Steuerwert Schulden";
         steuerwertSchulden.Format = "#,###,###,##0";
         // Steuerwert is given a caption and format but stays hidden.
         steuerwertSchulden.Visible = false;
         ////ausschließen der Properties aus dem Layout
         HelperClass.ExcludeColumn(gridSchulden, "ArtGegenstand");

         ////Properties für Eingabe- KZ
         HelperClass.ExcludeColumn(gridSchulden, "IsDirty");

         // IdRecSet is excluded from this layout, whereas the item grid keeps it as a hidden
         // column.
         HelperClass.ExcludeColumn(gridSchulden, "IdRecSet");
      }
   }
}
