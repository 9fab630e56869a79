/*
 * Checks a capital receivables record for three required inputs: a non-empty description, a market
 * value and a tax value. Each check returns an empty string when its input is present and a prompt
 * text otherwise. HasErrors collects these texts, and IsValid turns any non-empty text into an
 * error result.
 */
using System;
using System.Collections;
using System.Text;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;

namespace Torderel.DORVAFEN.UI.EFKapitalforderungen
{
    [Service(typeof(IEFKapitalforderungenValidation))]
    public class EFKapitalforderungenValidation : IEFKapitalforderungenValidation
    {
        /// <summary>
        /// Prüft, ob die Daten im EFKapitalforderungenDatenSatz gültig sind.
        /// </summary>
        /// <param name="datenSatz">The daten satz.</param>
        /// <returns></returns>
        public DORVAFENValidationResult IsValid(Torderel.DORVAFEN.EFKapitalforderungen.EFKapitalforderungenDaten datenSatz)
        {
            // A null record is rejected by the guard before any field is read.
            Guard.ArgumentNotNull(datenSatz, "datenSatz");
            if (HasErrors(datenSatz))
            {
                return DORVAFENValidationResult.HasErrors;
            }
            else
            {
                return DORVAFENValidationResult.Valid;
            }
        }


        private bool HasErrors(Torderel.DORVAFEN.EFKapitalforderungen.EFKapitalforderungenDaten datenSatz)
        {
            ArrayList fehlermeldungen = new ArrayList();
            var returnString = new StringBuilder();

            fehlermeldungen.Add(BezeichnungErrorText(datenSatz.Bezeichnung));
            // The market value is passed to the nominal-value check, which only tests that a value
            // is present.
            fehlermeldungen.Add(NennwertErrorText(datenSatz.Verkehrswert));
            fehlermeldungen.Add(SteuerwertErrorText(datenSatz.Steuerwert));

            foreach (string fehlertext in fehlermeldungen)
            {
                if (!String.IsNullOrEmpty(fehlertext))
                {
                    // Only non-empty texts are appended, so the joined string has a length above
                    // zero exactly when at least one check failed. For example, a missing tax
                    // value alone yields one line and an error result.
                    returnString = returnString.AppendLine(fehlertext);
                }
            }
            return returnString.ToString().Length > 0;            
        }

        public string BezeichnungErrorText(string bezeichnung)
        {
            if (!String.IsNullOrEmpty(bezeichnung))
            {
                return String.Empty;
            }
            return "Geben Sie einen Wert ein.";
        }

        public string NennwertErrorText(decimal? nennwert)
        {
            if (!nennwert.HasValue)
            {
                return "Geben Sie einen Wert ein.";
            }
            return String.Empty;
        }

        public string SteuerwertErrorText(decimal? steuerwert)
        {
            if (!steuerwert.HasValue)
            {
                return "Geben Sie einen Wert ein.";
            }
            return String.Empty;
        }       
    }
}
