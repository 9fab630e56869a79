/*
 * Classifies one holding as ERROR, WARNING or OK. Each check method returns an empty string when
 * its field passes and a message when it fails. HasErrors and HasWarnings join the non-empty
 * messages and only test whether any text resulted. The check methods are public so that single
 * fields can be tested directly.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFGrundvermoegen;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;

namespace Torderel.DORVAFEN.UI.EFGrundvermoegen
{
    [Service(typeof(IEFGrundvermoegenValidation))]
    public class EFGrundvermoegenValidation : IEFGrundvermoegenValidation
    {
        /// <summary>
        /// Errors are checked first, so a record that has both kinds reports ERROR. For example, a
        /// missing Steuerwert gives ERROR. Steuerwert 200000 with Verkehrswert 150000 gives
        /// WARNING.
        /// </summary>
        public DORVAFENValidationResult IsValid(EFGrundDaten datenSatz)
        {
            Guard.ArgumentNotNull(datenSatz, "datenSatz");

            if (this.HasErrors(datenSatz))
                return DORVAFENValidationResult.HasErrors;

            if (this.HasWarnings(datenSatz))
                return DORVAFENValidationResult.HasWarnings;

            return DORVAFENValidationResult.Valid;
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "showErrorMessage")]
        private bool HasErrors(EFGrundDaten datenSatz)
        {
            // The joined message text is discarded; only its length decides the result.
            var errorMessages = new ArrayList();
            var strBuilder = new StringBuilder();

            // All five fields are required. A numerator or value of zero still counts as present,
            // because only null fails.
            errorMessages.Add(this.BezeichnungErrorText(datenSatz.Bezeichnung));
            errorMessages.Add(this.SteuerwertErrorText(datenSatz.Steuerwert));
            errorMessages.Add(this.VerkehrswertErrorText(datenSatz.Verkehrswert));
            errorMessages.Add(this.AnteilZaehlerErrorText(datenSatz.AnteilZaehler));
            errorMessages.Add(this.AnteilNennerErrorText(datenSatz.AnteilNenner));

            foreach (string message in errorMessages)
            {
                if (!string.IsNullOrEmpty(message))
                    strBuilder = strBuilder.AppendLine(message);
            }

            return strBuilder.ToString().Length > 0;
        }

        private bool HasWarnings(EFGrundDaten datenSatz)
        {
            Guard.ArgumentNotNull(datenSatz, "datenSatz");

            var warningMessages = new ArrayList();
            var strBuilder = new StringBuilder();

            // The only warning rule compares Steuerwert with Verkehrswert.
            warningMessages.Add(this.VerkehrswertIstKleinerSteuerwert(datenSatz.Steuerwert, datenSatz.Verkehrswert));
            
            foreach (string message in warningMessages)
            {
                if (!string.IsNullOrEmpty(message))
                    strBuilder = strBuilder.AppendLine(message);
            }

            return strBuilder.ToString().Length > 0;
        }

        #region public members

        public string VerkehrswertIstKleinerSteuerwert(decimal? steuerwert, decimal? verkehrswert)
        {
            // Warns only when both values exist and the tax value is strictly greater. For
            // example, 100 against 100 gives no warning, and neither does a missing value.
            if (steuerwert.HasValue && verkehrswert.HasValue)
            {
                return (steuerwert.Value > verkehrswert.Value)
                    ? "Der Verkehrswert ist kleiner als der Steuerwert"
                    : string.Empty;
            }
            return string.Empty;
        }

        public string BezeichnungErrorText(string bezeichnung)
        {
            // Null and empty both fail. A name made only of spaces passes.
            return string.IsNullOrEmpty(bezeichnung) ? "Geben Sie einen Wert ein." : string.Empty;
        }

        public string AnteilNennerErrorText(int? anteilNenner)
        {
            return anteilNenner.HasValue ? string.Empty : "Geben Sie einen Wert ein.";
        }

        public string AnteilZaehlerErrorText(int? anteilZaehler)
        {
            return anteilZaehler.HasValue ? string.Empty : "Geben Sie einen Wert ein.";
        }

        public string VerkehrswertErrorText(decimal? verkehrswert)
        {
            return verkehrswert.HasValue ? string.Empty : "Geben Sie einen Wert ein.";
        }

        public string SteuerwertErrorText(decimal? steuerwert)
        {
            return steuerwert.HasValue ? string.Empty : "Geben Sie einen Wert ein.";
        }

        #endregion
    }
}
