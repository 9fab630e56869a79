/*
 * Validation service for cash entries, registered under IEFZahlungsmittelValidation. IsValid runs
 * the three field checks from the other part of this class and reports Error as soon as any check
 * returns text. No details are returned, only the overall result.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFZahlungsmittel;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;

namespace Torderel.DORVAFEN.UI.EFZahlungsmittel
{
    [Service(typeof(IEFZahlungsmittelValidation))]
    public partial class EFZahlungsmittelValidation : IEFZahlungsmittelValidation
    {
        public DORVAFENValidationResult IsValid(EFZahlungsmittelDaten datenSatz)
        {
            // A null record throws through the Guard before any field is checked.
            Guard.ArgumentNotNull(datenSatz, "datenSatz");
            return HasErrors(datenSatz) ? DORVAFENValidationResult.HasErrors : DORVAFENValidationResult.Valid;
        }

        private bool HasErrors(EFZahlungsmittelDaten datenSatz)
        {
            // Collects the text from each check, including empty results.
            var sammlungen = new ArrayList();
            var error = new StringBuilder();

            sammlungen.Add(BezeichnungErrorText(datenSatz.Bezeichnung));
            sammlungen.Add(WertAmStichtagErrorText(datenSatz.Steuerwert));
            sammlungen.Add(VerkehrswertErrorText(datenSatz.Verkehrswert));

            // Only non-empty texts are appended. For example, with an empty Bezeichnung and both
            // values set, one line is appended, the length is greater than 0, and the result is
            // true.
            foreach (string s in sammlungen)
            {
                if (!string.IsNullOrEmpty(s))
                {
                    error = error.AppendLine(s);
                }
            }
            return error.ToString().Length > 0;
        }
    }
}
