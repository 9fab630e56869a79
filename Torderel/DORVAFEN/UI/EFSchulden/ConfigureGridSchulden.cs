/*
 * Sets up the read-only debts grid. It fixes captions, number and date formats, and which columns
 * are visible, and it removes the type and dirty-flag columns through a helper.
 */
namespace Torderel.DORVAFEN.UI.EFSchulden
{
   using System.Diagnostics.CodeAnalysis;
   using System.Windows.Forms;
   using Torderel.Framework.Diagnostics;
   using Torderel.Framework.Windows.Controls;
   internal static class ConfigureGridSchulden
   {
      internal static void ConfigureGridAllgemeinSpaltenLayout(ExtendedGrid gridAllgemein)
      {
         // A null grid returns without changes.
         if (gridAllgemein == null)
         {
            return;
         }

         // The grid is read-only and works in single-click mode; editing happens in the entry
         // mask.
         gridAllgemein.GridMode = GridMode.SingleClick;
         gridAllgemein.ReadOnly = true;

         // Each column is looked up by the name of its bound property.
         gridAllgemein.GetColumn(0, "Bezeichnung").Caption = "Bezeichnung";

         GridColumn verkehrswert = gridAllgemein.GetColumn(0, "Verkehrswert");
         verkehrswert.Caption = "Nennwert der Schuld";
         // Read as a .NET custom numeric format, this groups thousands and shows no decimals. For
         // example, 1234567.8 shows as 1,234,568 under invariant culture, with the group separator
         // following the current culture.
         verkehrswert.Format = "#,###,###,##0";

         gridAllgemein.GetColumn(0, "Beschreibung").Caption = "Beschreibung";

         gridAllgemein.GetColumn(0, "Glaeubiger").Caption = "Gläubiger";

         GridColumn datAenderung = gridAllgemein.GetColumn(0, "DatAenderung");
         datAenderung.Caption = "Zuletzt gespeichert";
         // Shows day.month.year with a 24-hour time and no seconds.
         datAenderung.Format = "dd.MM.yyyy HH:mm";

         GridColumn steuerwert = gridAllgemein.GetColumn(0, "Steuerwert");
         steuerwert.Caption = "Steuerwert";
         // The tax value stays bound but hidden. The controller copies the nominal value into it,
         // so showing it would only repeat that column.
         steuerwert.Visible = false;

         GridColumn anteilZaehler = gridAllgemein.GetColumn(0, "AnteilZaehler");
         anteilZaehler.Caption = "Anteil Zähler";
         anteilZaehler.Visible = false;

         GridColumn anteilNenner = gridAllgemein.GetColumn(0, "AnteilNenner");
         anteilNenner.Caption = "Anteil Nenner";
         anteilNenner.Visible = false;

         GridColumn wohnteilSchuld = gridAllgemein.GetColumn(0, "WohnteilLufBetriebswohnungSchuld");
         wohnteilSchuld.Caption = "Schuld im Zusammenhang mit Wohnteil LuF / Betriebswohnung";
         wohnteilSchuld.Visible = false;

         GridColumn schuldAufNichtLandForst = gridAllgemein.GetColumn(0, "SchuldAufNichtLandForst");
         schuldAufNichtLandForst.Caption = "Schulden auf nicht-LandForst";
         schuldAufNichtLandForst.Visible = false;

         GridColumn davonWohnVermietet = gridAllgemein.GetColumn(0, "DavonWohnVermietet");
         davonWohnVermietet.Caption = "davon Wohnfläche vermietet";
         davonWohnVermietet.Visible = false;

         GridColumn davonBV = gridAllgemein.GetColumn(0, "DavonBV");
         davonBV.Caption = "davon Betriebsvermögen";
         davonBV.Visible = false;

         // These two columns are removed through the helper rather than hidden like the columns
         // above.
         HelperClass.ExcludeColumn(gridAllgemein, "ArtGegenstand");
         HelperClass.ExcludeColumn(gridAllgemein, "IsDirty");
      }

   }
}
