/*
 * Checks an addition record for a description, a value at addition and a date. Each check returns
 * a German message when it fails and an empty string when it passes. HasErrors runs all three
 * checks and IsValid maps the result to an DORVAFENValidationResult. The static class sets the item
 * grid to a read-only column layout with captions and number and date formats, hides the IDs and
 * the end price index, and excludes fields that are not shown.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFHinzurechnungen;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;

namespace Torderel.DORVAFEN.UI.EFHinzurechnungen
{
    /// <summary>
    /// Plausibilitätsprüfservice für Hinzurechnungen
    /// </summary>
    [Service(typeof(IEFHinzurechnungenValidation))]
    public class EFHinzurechnungenValidation : IEFHinzurechnungenValidation
    {
        /// <summary>
        /// Prüft ob der Datensatz in sich Valide ist. 
        /// Es wird nicht geprüft ob der Gegenstand Im Vergleich zum Vorjahr ...evtl.. nicht valide ist
        /// </summary>
        public DORVAFENValidationResult IsValid(EFHinzurechnungenDaten datenSatz)
        {
            // A null record throws before any check runs.
            Guard.ArgumentNotNull(datenSatz, "datenSatz");

            if (HasErrors(datenSatz))
            {
                return DORVAFENValidationResult.HasErrors;
            }
            return DORVAFENValidationResult.Valid;
        }

        /// <summary>
        /// Prüft die Validität 
        /// </summary>
        public bool HasErrors(EFHinzurechnungenDaten datenSatz)
        {
            Guard.ArgumentNotNull(datenSatz, "datenSatz");

            // All three messages are collected and the non-empty ones are joined. Any non-empty
            // message makes the length positive. For example, Bezeichnung "Haus", a null value and
            // a set date give one message, so the result is true. The text itself is discarded.
            System.Collections.ArrayList liste = new System.Collections.ArrayList();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            liste.Add(BezeichnungErrorText(datenSatz.Bezeichnung));
            liste.Add(VerkehrswertErrorText(datenSatz.WertBeiZurechnung));
            liste.Add(DatumErrorText(datenSatz.Datum));

            foreach (string error in liste)
            {
                if (!string.IsNullOrEmpty(error))
                {
                    sb = sb.AppendLine(error);
                }
            }
            return sb.ToString().Length > 0;
        }

        /// <summary>
        /// Gibt die Fehlermeldung zum Verkehrswert zurück
        /// </summary>
        public string VerkehrswertErrorText(decimal? verkehrswert)
        {
            // Only null fails; a value of 0 counts as entered.
            if (!verkehrswert.HasValue)
            {
                return "Geben Sie einen Wert ein.";
            }
            return String.Empty;
        }

        /// <summary>
        /// Gibt die Fehlermeldung zur Bezeichnung zurück
        /// </summary>
        public string BezeichnungErrorText(string bezeichnung)
        {
            // Null or empty fails, but a description of only spaces passes.
            if (string.IsNullOrEmpty(bezeichnung))
            {
                return "Geben Sie eine Bezeichnung ein.";
            }
            return String.Empty;
        }

        /// <summary>
        /// Gibt die Fehlermeldung zum Datum zurück
        /// </summary>
        public string DatumErrorText(DateTime? datum)
        {
            // Only a missing date is reported; no range is checked.
            if (!datum.HasValue)
            {
                return "Geben Sie ein Datum ein.";
            }
            return String.Empty;
        }
    }

    /// <summary>
    /// Klasse zur Konfiguration des Grid-Spaltenlayouts
    /// </summary>
    static class ConfigureGridHinzurechnungen
    {
        /// <summary>
        /// Grid konfigurieren
        /// </summary>
        internal static void ConfigureHinzurechnungenGridAllgemeinSpaltenLayout(Framework.Windows.Controls.ExtendedGrid gridAllgemein)
        {
            // A null grid is ignored silently.
            if (gridAllgemein == null)
            {
                return;
            }
            gridAllgemein.GridMode = Framework.Windows.Controls.GridMode.ColumnLayout;
            gridAllgemein.ReadOnly = true;
            
            gridAllgemein.GetColumn(0, "Bezeichnung").Caption = "Bezeichnung";         
            
            var wertBeiZurechnung = gridAllgemein.GetColumn(0, "WertBeiZurechnung");
            wertBeiZurechnung.Caption = "Wert bei Zurechnung";
            // The format shows no decimals and groups thousands with the current culture's
            // separator, so 1234567.8 is shown rounded as 1,234,568.
            wertBeiZurechnung.Format = "#,###,###,##0";
           
            gridAllgemein.GetColumn(0, "PreisIndex").Caption = "Preis-Index";

            var preisIndexEnde = gridAllgemein.GetColumn(0, "PreisIndexEnde");
            // The column is captioned but hidden.
            preisIndexEnde.Caption = "Preis-Index Ende Zugewinngemeinschaft"; preisIndexEnde.Visible = false;

            var indizierterWert = gridAllgemein.GetColumn(0, "IndizierterWert");
            indizierterWert.Caption = "Indizierter Wert"; indizierterWert.Format = "#,###,###,##0";

            var datumAenderung = gridAllgemein.GetColumn(0, "DatAenderung");
            // The last save time is shown to the minute in day.month.year order.
            datumAenderung.Caption = "Zuletzt gespeichert"; datumAenderung.Format = "dd.MM.yyyy HH:mm";

            // The IDs keep their columns but are hidden, so each row still carries them.
            var idGegenstand = gridAllgemein.GetColumn(0, "IdGegenstand");
            idGegenstand.Caption = "Id Gegenstand";
            idGegenstand.Visible = false;

            var idRecSet = gridAllgemein.GetColumn(0, "IdRecSet");
            idRecSet.Caption = "Id RecSet";
            idRecSet.Visible = false;

            // These fields are passed to HelperClass.ExcludeColumn instead of being hidden.
            HelperClass.ExcludeColumn(gridAllgemein, "Waehrung");
            HelperClass.ExcludeColumn(gridAllgemein, "Steuerwert");
            HelperClass.ExcludeColumn(gridAllgemein, "Verkehrswert");
            HelperClass.ExcludeColumn(gridAllgemein, "ArtGegenstand");
            HelperClass.ExcludeColumn(gridAllgemein, "IsDirty");        
        }
    }
}
