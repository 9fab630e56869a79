/*
 * Validates one bequest record on two levels: a missing description, market value or tax value is
 * an error, and a market value below the tax value is a warning. IsValid runs HasErrors first and
 * runs HasWarnings only if no error is found, mapping the outcome to Invalid, HasWarning or Valid.
 * Each check method returns a message text or an empty string, and the two aggregating methods
 * collect those texts and test whether any is non-empty. The text methods are public, so callers
 * can also fetch a single field's message.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Text;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.Dataelements;
using Torderel.Framework.PlugInModel;

using Torderel.DORVAFEN.Srv.Interface;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAndVermaechtnisse;

namespace Torderel.DORVAFEN.UI.EFAndVermaechtnisse
{
    /// <summary>
    /// Stellt die Services für die Validierung der Eingabedaten zur Verfügung.
    /// </summary>
    [Service(typeof(IEFAndVermaechtnisseValidation))]
    public class EFAndVermaechtnisseValidation : IEFAndVermaechtnisseValidation
    {
        /// <summary>
        /// Prüft ob der Datensatz valide ist.
        /// </summary>
        /// <param name="datenSatz">Maskendatensatz.</param>
        /// <returns>Validierungsergebnis (gültig, Fehler, Warnung) eines Gegenstands</returns>
        public DORVAFENValidationResult IsValid(EFAndVermaechtnisseDaten datenSatz)
        {
            Guard.ArgumentNotNull(datenSatz, "datenSatz");

            // Errors take priority, so a record with both a missing value and a low market value
            // is reported only as Invalid.
            if (this.HasErrors(datenSatz))
            {
                return DORVAFENValidationResult.HasErrors;
            }

            if (EFAndVermaechtnisseValidation.HasWarnings(datenSatz))
            {
                return DORVAFENValidationResult.HasWarnings;
            }

            return DORVAFENValidationResult.Valid;
        }
        
        /// <summary>
        /// Prüft ob der Datensatz Fehler enthält.
        /// </summary>
        /// <param name="datenSatz">Maskendatensatz</param>
        /// <returns>true, wenn der Gegenstand Fehler enthält</returns>
        public bool HasErrors(EFAndVermaechtnisseDaten datenSatz)
        {
            Guard.ArgumentNotNull(datenSatz, "datenSatz");
            var errormessages = new ArrayList();
            var errorcontent = new StringBuilder();

            // All three fields are checked every time without stopping early, and each check adds
            // either a message or an empty string.
            errormessages.Add(this.BezeichnungErrorText(datenSatz.Bezeichnung));
            errormessages.Add(this.VerkehrswertErrorText(datenSatz.Verkehrswert));
            errormessages.Add(this.SteuerwertErrorText(datenSatz.Steuerwert));

            foreach (var itemLoop01 in errormessages)
            {
                // Empty entries are skipped. For example, Bezeichnung "Haus", Verkehrswert null
                // and Steuerwert 100 yield one non-empty message, so the builder holds one line
                // and the result is true.
                if (!String.IsNullOrEmpty((string)itemLoop01))
                {
                    errorcontent = errorcontent.AppendLine((string)itemLoop01);
                }
            }
            // Only whether any line was appended matters, because the collected text is not
            // returned.
            return errorcontent.ToString().Length > 0;
        }

        /// <summary>
        /// Prüft ob der Datensatz Warnungen enthält.
        /// </summary>
        /// <param name="datenSatz">Maskendatensatz.</param>
        /// <returns>true, wenn der Gegenstand Warnungen enthält</returns>
        private static bool HasWarnings(EFAndVermaechtnisseDaten datenSatz)
        {
            Guard.ArgumentNotNull(datenSatz, "datenSatz");
            var warningmessages = new ArrayList();
            var warningcontent = new StringBuilder();

            // Only this one rule feeds the warning list.
            warningmessages.Add(VerkehrswertIstKleinerSteuerwert(datenSatz.Steuerwert, datenSatz.Verkehrswert));

            foreach (var itemLoop01 in warningmessages)
            {
                if (!String.IsNullOrEmpty((string)itemLoop01))
                {
                    warningcontent = warningcontent.AppendLine((string)itemLoop01);
                }
            }
            return warningcontent.ToString().Length > 0;
        }

        /// <summary>
        /// Gibt eine vordefinierte Fehlermeldung zurück, wenn der 'Verkehrswert' ungültig ist.
        /// </summary>
        /// <param name="verkehrswert">Fehlermeldungsvariable</param>
        /// <returns>Fehlermeldung</returns>
        public string VerkehrswertErrorText(decimal? verkehrswert)
        {
            // Only null is rejected, so zero and negative values pass.
            if (verkehrswert == null)
            {
                return "Geben Sie einen Wert ein.";
            }
            return string.Empty;
        }

        /// <summary>
        /// Gibt eine vordefinierte Fehlermeldung zurück, wenn der 'Steuerwert' ungültig ist.
        /// </summary>
        /// <param name="steuerwert">Fehlermeldungsvariable</param>
        /// <returns>Fehlermeldung</returns>
        public string SteuerwertErrorText(decimal? steuerwert)
        {
            if (steuerwert == null)
            {
                return "Geben Sie einen Wert ein.";
            }
            return string.Empty;
        }

        /// <summary>
        /// Gibt eine vordefinierte Fehlermeldung zurück, wenn der 'Bezeichnung' ungültig ist.
        /// </summary>
        /// <param name="bezeichnung">Fehlermeldungsvariable</param>
        /// <returns>Fehlermeldung</returns>
        public string BezeichnungErrorText(string bezeichnung)
        {
            // A description made only of spaces counts as present.
            if (!String.IsNullOrEmpty(bezeichnung))
            {
                return string.Empty;
            }
            return "Geben Sie eine Bezeichnung ein.";
        }

        /// <summary>
        /// Gibt eine vordefinierte Fehlermeldung zurück, wenn der 'Verkehrswert' unter dem 'Steuerwert' liegt.
        /// </summary>
        /// <param name="steuerwert">Fehlermeldungsvariable</param>
        /// <param name="verkehrswert">Fehlermeldungsvariable</param>
        /// <returns>Fehlermeldung</returns>
        public static string VerkehrswertIstKleinerSteuerwert(decimal? steuerwert, decimal? verkehrswert)
        {
            // If either value is missing, no warning arises, because IsValid has already reported
            // that case as an error.
            if (steuerwert != null && verkehrswert != null)
            {
                // The comparison is strictly greater. A tax value of 120 with a market value of
                // 100 warns, while equal values such as 100 and 100 do not.
                if (steuerwert.Value > verkehrswert.Value)
                {
                    return "Der Verkehrswert ist kleiner als der Steuerwert";    
                }
            }
            return string.Empty;
        }
    }
}
