/*
 * Sets up the read-only overview grid of indirect real-estate gifts. After a null check it
 * captions and formats the visible columns, keeps further columns configured but hidden, and hands
 * three more to HelperClass.ExcludeColumn. Columns are found by their property name as a string,
 * so renaming a property of the bound record means changing the matching string here too.
 */
using Torderel.Framework.Dataelements;
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.UI.EFMittelbareGrundstSchenk
{
    internal static class ConfigureGridMittelbareGrundstSchenk
    {
        internal static void ConfigureMittelbareGrundstSchenkGridAllgemeinSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            // Only configure gridAllgemein when it exists
            if (gridAllgemein == null)
            {
                return;
            }
            // Browse mode together with ReadOnly turns the grid into a list for viewing; values
            // are not edited in it.
            gridAllgemein.GridMode = GridMode.Browse;
            gridAllgemein.ReadOnly = true;

            gridAllgemein.GetColumn(0, "Bezeichnung").Caption = "Bezeichnung";

            gridAllgemein.GetColumn(0, "ArtZuwendung").Caption = "Art der Zuwendung";

            // The amount columns all use "#,###,###,##0", whole numbers with group separators;
            // read as a .NET numeric format, 1234567.6 shows as 1,234,568 under an English culture
            // and 1.234.568 under a German one.
            GridColumn gridColGesamtpreisGesamtkosten = gridAllgemein.GetColumn(0, "GesamtpreisGesamtkosten");
            gridColGesamtpreisGesamtkosten.Caption = "Gesamtpreis/Gesamtkosten";
            gridColGesamtpreisGesamtkosten.Format = "#,###,###,##0";

            // SteuerwertHatVorrang is shown under the caption for the property's tax value, while
            // SteuerwertBerechnet is excluded at the end, so the overview shows only this one tax
            // value.
            GridColumn gridColSteuerwertHatVorrang = gridAllgemein.GetColumn(0, "SteuerwertHatVorrang");
            gridColSteuerwertHatVorrang.Caption = "Steuerwert des Grundstücks";
            gridColSteuerwertHatVorrang.Format = "#,###,###,##0";

            GridColumn gridColVerkehrswert = gridAllgemein.GetColumn(0, "Verkehrswert");
            gridColVerkehrswert.Caption = "Verkehrswert des Grundstücks";
            gridColVerkehrswert.Format = "#,###,###,##0";

            // Day, month and four-digit year, then the time on a 24-hour clock to the minute;
            // seconds are left out.
            GridColumn gridColDatAenderung = gridAllgemein.GetColumn(0, "DatAenderung");
            gridColDatAenderung.Caption = "Zuletzt gespeichert";
            gridColDatAenderung.Format = "dd.MM.yyyy HH:mm";

            // hidden columns
            GridColumn gridColZuwendungKaufpreis = gridAllgemein.GetColumn(0, "ZuwendungKaufpreis");
            // These columns get captions and formats like the visible ones and differ from them
            // only by Visible being false.
            gridColZuwendungKaufpreis.Caption = "Zuwendung Kaufpreis";
            gridColZuwendungKaufpreis.Format = "#,###,###,##0";
            gridColZuwendungKaufpreis.Visible = false;

            GridColumn gridColZuwendungHerstellungskosten = gridAllgemein.GetColumn(0, "ZuwendungHerstellungskosten");
            gridColZuwendungHerstellungskosten.Caption = "Zuwendung Herstellungskosten";
            gridColZuwendungHerstellungskosten.Format = "#,###,###,##0";
            gridColZuwendungHerstellungskosten.Visible = false;

            GridColumn gridColZuwendungBaukosten = gridAllgemein.GetColumn(0, "ZuwendungBaukosten");
            gridColZuwendungBaukosten.Caption = "Zuwendung Baukosten";
            gridColZuwendungBaukosten.Format = "#,###,###,##0";
            gridColZuwendungBaukosten.Visible = false;

            GridColumn gridColStrasseHsnr = gridAllgemein.GetColumn(0, "StrasseHsnr");
            gridColStrasseHsnr.Caption = "Straße und Hausnummer";
            gridColStrasseHsnr.Visible = false;

            GridColumn gridColPLZ = gridAllgemein.GetColumn(0, "PLZ");
            gridColPLZ.Caption = "PLZ";
            gridColPLZ.Visible = false;

            GridColumn gridColOrt = gridAllgemein.GetColumn(0, "Ort");
            gridColOrt.Caption = "Ort";
            gridColOrt.Visible = false;

            GridColumn gridColGrundbuch = gridAllgemein.GetColumn(0, "Grundbuch");
            gridColGrundbuch.Caption = "Grundbuch bzw. Katasterbezeichnung";
            gridColGrundbuch.Visible = false;

            GridColumn gridColFinanzamt = gridAllgemein.GetColumn(0, "Finanzamt");
            gridColFinanzamt.Caption = "Finanzamt";
            gridColFinanzamt.Visible = false;

            GridColumn gridColSteuernummer = gridAllgemein.GetColumn(0, "Steuernummer");
            gridColSteuernummer.Caption = "Steuernummer";
            gridColSteuernummer.Visible = false;
            
            GridColumn gridColIdGegenstand = gridAllgemein.GetColumn(0, "IdGegenstand");
            gridColIdGegenstand.Caption = "Id Gegenstand";
            gridColIdGegenstand.Visible = false;

            GridColumn gridColIdRecSet = gridAllgemein.GetColumn(0, "IdRecSet");
            gridColIdRecSet.Caption = "Id RecSet";
            gridColIdRecSet.Visible = false;

            // ArtGegenstand, IsDirty and SteuerwertBerechnet go to HelperClass.ExcludeColumn
            // instead of being hidden like the columns above.
            HelperClass.ExcludeColumn(gridAllgemein, "ArtGegenstand");
            HelperClass.ExcludeColumn(gridAllgemein, "IsDirty");
            HelperClass.ExcludeColumn(gridAllgemein, "SteuerwertBerechnet");
        }
    }
}
