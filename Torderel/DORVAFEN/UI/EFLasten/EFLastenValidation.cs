/*
 * Decides whether an encumbrance record may be accepted: it needs a description and both capital
 * values, and only the presence of a message counts, not its wording.
 */
using System.Collections;
using System.Text;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Data.EFLasten;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;

namespace Torderel.DORVAFEN.UI.EFLasten
{
    [Service(typeof(IEFLastenValidation))]
    public class EFLastenValidation : IEFLastenValidation
    {
        /// <summary>
        /// A null record throws through Guard instead of returning a result.
        /// </summary>
        public DORVAFENValidationResult IsValid(EFLastenDaten datenSatz)
        {
            Guard.ArgumentNotNull(datenSatz, "datenSatz");

            if (HasErrors(datenSatz))
                return DORVAFENValidationResult.HasErrors;
            return DORVAFENValidationResult.Valid;
        }
        /// <summary>
        /// Collects the three messages, joins the non-empty ones and reports whether any text
        /// remains. Example: an empty description with both values set leaves one line, so the
        /// result is Error.
        /// </summary>
        private bool HasErrors(EFLastenDaten datenSatz)
        {
            ArrayList messages = new ArrayList();
            StringBuilder sb = new StringBuilder();

            messages.Add(BezeichnungErrorText(datenSatz.Bezeichnung));
            messages.Add(KapitalwertVwErrorText(datenSatz.KapitalwertVw));
            messages.Add(KapitalwertSwErrorText(datenSatz.KapitalwertSw));

            foreach (string message in messages)
            {
                if (!string.IsNullOrEmpty(message))
                {
                    sb = sb.AppendLine(message);
                }
            }
            return sb.ToString().Length > 0;
        }
        /// <summary>
        /// Both null and an empty string count as missing.
        /// </summary>
        public string BezeichnungErrorText(string bezeichnung)
        {
            if (!string.IsNullOrEmpty(bezeichnung))
                return string.Empty;

            return "Geben Sie einen Wert ein.";
        }

        /// <summary>
        /// Only a missing value fails; zero or a negative amount passes.
        /// </summary>
        public string KapitalwertVwErrorText(decimal? kapitalwertVw)
        {
            if (!kapitalwertVw.HasValue)
                return "Geben Sie einen Wert ein.";

            return string.Empty;
        }

        public string KapitalwertSwErrorText(decimal? kapitalwertSw)
        {
            if (!kapitalwertSw.HasValue)
                return "Geben Sie einen Wert ein.";

            return string.Empty;
        }
    }
}
