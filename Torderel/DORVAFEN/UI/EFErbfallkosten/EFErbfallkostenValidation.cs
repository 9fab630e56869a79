/*
 * Validates an inheritance-cost record in two stages. IsValid first asks HasErrors, which treats a
 * missing name or a missing market value as an error, and only then asks HasWarnings, which flags
 * a tax value above the market value. Each check collects the per-field texts from the public text
 * methods, and any non-empty text makes the check true.
 */
using System;
using System.Collections;
using System.Text;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFErbfallkosten;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;

namespace Torderel.DORVAFEN.UI.EFErbfallkosten {
    [Service(typeof(IEFErbfallkostenValidation))]
    public class EFErbfallkostenValidation : IEFErbfallkostenValidation {

        /// <summary>
        /// An error always wins over a warning. For example, an empty Bezeichnung together with
        /// Steuerwert 100 and Verkehrswert 80 returns Error, while a filled-in record with the same
        /// values returns Warning.
        /// </summary>
        public DORVAFENValidationResult IsValid(EFErbfallkostenDaten datenSatz) {
            Guard.ArgumentNotNull(datenSatz, "datenSatz");

            if (HasErrors(datenSatz)) {
                return DORVAFENValidationResult.HasErrors;
            }

            if (HasWarnings(datenSatz)) {
                return DORVAFENValidationResult.HasWarnings;
            }
            
            return DORVAFENValidationResult.Valid;
        }

        public bool HasErrors(EFErbfallkostenDaten datenSatz) {
            Guard.ArgumentNotNull(datenSatz, "datenSatz");

            // Each text method returns String.Empty when its field is acceptable, so only real
            // messages end up in the builder.
            var messages = new ArrayList();
            var sb = new StringBuilder(String.Empty);
            messages.Add(BezeichnungErrorText(datenSatz.Bezeichnung));
            messages.Add(VerkehrswertErrorText(datenSatz.Verkehrswert));
            
            //die aktuellen Fehler anzeigen
            foreach (string message in messages) {
                if (!String.IsNullOrEmpty(message)) {
                    sb = sb.AppendLine(message);
                }
            }

            // True as soon as one message was appended. For example, Bezeichnung "Haus" with
            // Verkehrswert null gives one line, so the result is true.
            return (sb.ToString().Length > 0);
        }

        private static bool HasWarnings(IEFErbfallkostenErfassungMaskenDaten datenSatz) {
            Guard.ArgumentNotNull(datenSatz, "datenSatz");

            var messages = new ArrayList();
            var sb = new StringBuilder(String.Empty);
            // Only one warning rule exists; its message is collected the same way as the errors.
            messages.Add(VerkehrswertIstKleinerSteuerwert(datenSatz.Steuerwert, datenSatz.Verkehrswert));
            //die aktuellen Warnungen sammeln
            foreach (string message in messages) {
                if (!String.IsNullOrEmpty(message)) {
                    sb = sb.AppendLine(message);
                }
            }

            return (sb.ToString().Length > 0);
        }

        public string VerkehrswertErrorText(decimal? verkehrswert) {
            // Only null counts as missing; a value of 0 passes.
            if (verkehrswert == null) {
                return "Geben Sie einen Wert ein.";
            }
            return String.Empty;
        }

        public string BezeichnungErrorText(string bezeichnung) {
            // Both null and "" count as a missing name; a name made only of spaces passes.
            if (String.IsNullOrEmpty(bezeichnung)) {
                return "Geben Sie eine Bezeichnung ein.";
            }
            return String.Empty;
        }

        public static string VerkehrswertIstKleinerSteuerwert(decimal? steuerwert, decimal? verkehrswert) {
            // The warning applies only when both values are present; if either is null, the result
            // is String.Empty.
            if(steuerwert != null && verkehrswert != null)
            //wenn Beide gesetzt sind
            {
                // The check is strict: Steuerwert 120 with Verkehrswert 100 warns, but two equal
                // values do not.
                if (steuerwert.Value > verkehrswert.Value) {
                    return "Der Verkehrswert ist kleiner als der Steuerwert";
                }
            }
            return String.Empty;
        }
    }
}
