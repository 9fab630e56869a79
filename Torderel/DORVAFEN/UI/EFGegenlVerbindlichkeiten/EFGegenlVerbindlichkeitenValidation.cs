/*
 * Checks a liability entry for its two required inputs, a description and a debt amount, and
 * reduces the outcome to an error or no-error result. IsValid rejects a null record and hands over
 * to HasErrors, which collects the per-field messages from the two public text methods. The entry
 * screen's controller calls those same two methods to show messages next to each field, so both
 * paths use one set of rules.
 */
using System;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.EFGegenlVerbindlichkeiten;
using Torderel.DORVAFEN.Basis.Definitions;
using System.Text;
using System.Collections;

namespace Torderel.DORVAFEN.UI.EFGegenlVerbindlichkeiten
{
    [Service(typeof(IEFGegenlVerbindlichkeitenValidation))]
    public class EFGegenlVerbindlichkeitenValidation : IEFGegenlVerbindlichkeitenValidation
    {
        public DORVAFENValidationResult IsValid(EFGegenlVerbindlichkeitenDaten datenSatz)
        {
            Guard.ArgumentNotNull(datenSatz, "datenSatz");

            if (HasErrors(datenSatz))
            {
                return DORVAFENValidationResult.HasErrors;
            }

            return DORVAFENValidationResult.Valid;
        }

        private bool HasErrors(EFGegenlVerbindlichkeitenDaten datenSatz)
        {
            ArrayList meldungen = new ArrayList();
            StringBuilder errorText = new StringBuilder();

            meldungen.Add( BezeichnungErrorText( datenSatz.Bezeichnung ) );
            meldungen.Add(HoeheDerSchuldErrorText(datenSatz.Steuerwert));

            // Fields that passed give empty strings, which are skipped, so the result becomes an
            // error only if at least one field produced text.
            foreach (string strError in meldungen)
            {
                if (!String.IsNullOrEmpty(strError))
                {
                    errorText = errorText.AppendLine(strError);
                }
            }

            return errorText.ToString().Length > 0;
        }

        #region BezeichnungError

        public string BezeichnungErrorText(string bezeichnung)
        {
            // Null and empty descriptions both fail, but a description made only of spaces passes.
            if(!string.IsNullOrEmpty(bezeichnung))
            {
                return string.Empty;
            }
            return "Geben Sie einen Wert ein.";
        }
        #endregion

        #region HoeheDerSchuldError

        public string HoeheDerSchuldErrorText(decimal? steuerwert)
        {
            // Only a missing amount is rejected; zero or a negative amount still has a value and
            // passes.
            if (!steuerwert.HasValue)
            {
                return "Geben Sie einen Wert ein.";
            }
            return string.Empty;
        }
        #endregion
    }
}
