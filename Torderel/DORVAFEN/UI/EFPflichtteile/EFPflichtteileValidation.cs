/*
 * Validates an EFPflichtteileDaten record by building two field error texts, reporting Fehler if
 * either is non-empty and Ok otherwise. The text methods are public so the entry controller can
 * show them per field.
 */
using System.Collections;
using System.Text;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFPflichtteile;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;

namespace Torderel.DORVAFEN.UI.EFPflichtteile
{
    [Service(typeof(IEFPflichtteileValidation))]
    public class EFPflichtteileValidation : IEFPflichtteileValidation
    {
        public DORVAFENValidationResult IsValid(EFPflichtteileDaten datenSatz)
        {
            // Puefe Parameter
            Guard.ArgumentNotNull(datenSatz, "datenSatz");

            // Example: Bezeichnung "" with Steuerwert 0 gives one text, for the missing
            // description, so the result is Fehler.
            var hasErrors = HasErrors(datenSatz);
            if (hasErrors)
            {
                return DORVAFENValidationResult.HasErrors;
            }

            return DORVAFENValidationResult.Valid;
        }

        private bool HasErrors(EFPflichtteileDaten datenSatz)
        {
            var errorList = new ArrayList();
            var returnValue = new StringBuilder();

            errorList.Add(BezeichnungErrorText(datenSatz.Bezeichnung));
            errorList.Add(HoeheVerbindlichkeitErrorText(datenSatz.Steuerwert));

            foreach (string error in errorList)
            {
                if (!string.IsNullOrEmpty(error))
                {
                    returnValue = returnValue.AppendLine(error);
                }
            }

            // The texts are joined only to be measured, and a non-empty result means at least one
            // check failed.
            return returnValue.ToString().Length > 0;
        }

        public string BezeichnungErrorText(string bezeichnung)
        {
            // Null and empty fail, but a string of spaces passes.
            if (!string.IsNullOrEmpty(bezeichnung))
            {
                return string.Empty;
            }

            return "Geben Sie eine Bezeichnung ein.";
        }

        public string HoeheVerbindlichkeitErrorText(decimal? hoeheVerbindlichkeit)
        {
            // Only null fails; zero and negative amounts pass.
            if (!hoeheVerbindlichkeit.HasValue)
            {
                return "Geben Sie einen Wert ein.";
            }

            return string.Empty;
        }
    }
}
