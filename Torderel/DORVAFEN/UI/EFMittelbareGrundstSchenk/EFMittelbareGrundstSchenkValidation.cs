/*
 * Checks an indirect real-estate gift record for three required inputs and reports whether any of
 * them is missing. IsValid runs HasErrors, which collects the text from each public ...ErrorText
 * check. The entry controller also calls those same public checks one by one to fill its per-field
 * error texts. A rule changed here therefore changes both the pass/fail result and the message
 * shown at the field.
 */
using System.Collections;
using System.Text;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Srv.EFMittelbareGrundstSchenk;
using Torderel.Framework;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;

namespace Torderel.DORVAFEN.UI.EFMittelbareGrundstSchenk
{
    /// <summary>
    /// Registered for IEFMittelbareGrundstSchenkValidation, the interface through which the entry
    /// controller obtains it from its work item's services.
    /// </summary>
    [Service(typeof(IEFMittelbareGrundstSchenkValidation))]
    public class EFMittelbareGrundstSchenkValidation : IEFMittelbareGrundstSchenkValidation
    {
        /// <summary>
        /// Bei einem Fehler des Datensatzes wird <see cref="DORVAFENValidationResult.Error"/> zurückgegeben.
        /// Andernfalls wird <see cref="DORVAFENValidationResult.Ok"/> zurückgegeben.
        /// </summary>
        /// <param name="datenSatz">Der zu validierende Datensatz.</param>
        /// <returns>Validierungsergebnis</returns>
        public DORVAFENValidationResult IsValid(EFMittelbareGrundstSchenkDaten datenSatz)
        {
            // A null record is stopped here, before HasErrors reads any of its fields.
            Guard.ArgumentNotNull(datenSatz, nameof(datenSatz));

            if (HasErrors(datenSatz))
            {
                return DORVAFENValidationResult.HasErrors;
            }
            return DORVAFENValidationResult.Valid;
        }

        /// <summary>
        /// Example: an empty Bezeichnung with GesamtpreisGesamtkosten 0 gives one non-empty
        /// message, so the result is true; 0 counts as filled because only HasValue is tested.
        /// </summary>
        private bool HasErrors(EFMittelbareGrundstSchenkDaten datenSatz)
        {
            var messages = new ArrayList();
            var errorMessageOutput = new StringBuilder();

            messages.Add(BezeichnungErrorText(datenSatz.Bezeichnung));
            messages.Add(GesamtpreisGesamtkostenErrorText(datenSatz.GesamtpreisGesamtkosten));
            messages.Add(VerkehrswertErrorText(datenSatz.Verkehrswert, datenSatz.ArtZuwendung));

            // The checks return string.Empty, never null, when a field passes, so only real
            // messages are appended.
            foreach (string message in messages)
            {
                if (!string.IsNullOrEmpty(message))
                {
                    errorMessageOutput = errorMessageOutput.AppendLine(message);
                }
            }

            // The collected text itself is not passed on; only whether anything was appended
            // decides the result.
            return errorMessageOutput.ToString().Length > 0;
        }

        public string BezeichnungErrorText(string bezeichnung)
        {
            string result;

            // Both null and "" fail here; a string of spaces passes.
            if (!string.IsNullOrEmpty(bezeichnung))
            {
                result = string.Empty;
            }
            else
            {
                result = "Geben Sie einen Wert ein."; // Mittelbare Grundstuecksschenkung/ Muss erfasst werden wenn Bezeichung leer ist
            }

            return result;
        }

        public string GesamtpreisGesamtkostenErrorText(decimal? gesamtpreisGesamtkosten)
        {
            string result;

            if (!gesamtpreisGesamtkosten.HasValue)
            {
                result = "Geben Sie einen Wert ein."; // Mittelbare Grundstuecksschenkung/ Muss erfasst werden wenn GesamtPreis/ Kosten leer ist.
            }
            else
            {
                result = string.Empty;
            }

            return result;
        }

        public string VerkehrswertErrorText(decimal? verkehrswert, ArtZuwendung artZuwendung)
        {
            string result;
            // Umbaukosten passes whatever the market value is, Kaufpreis passes only with a value,
            // and any other ArtZuwendung always gets the message; e.g. Kaufpreis with null yields
            // the message, Umbaukosten with null yields empty.
            if ((artZuwendung == ArtZuwendung.Kaufpreis && verkehrswert.HasValue) ||
                (artZuwendung == ArtZuwendung.Umbaukosten))
            {
                result = string.Empty;
            }
            else
            {
                result = "Geben Sie einen Wert ein."; // Mittelbare Grundstuecksschenkung/ Muss erfasst werden wenn Verkehrswert bei Kaufpreis leer ist
            }

            return result;
        }
    }
}
