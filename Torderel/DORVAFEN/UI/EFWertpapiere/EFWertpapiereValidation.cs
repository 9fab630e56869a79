/*
 * Validates a securities record like the other entry validations: missing required fields give
 * Error, a market value below the tax value gives Warning, otherwise Ok. Which value fields are
 * required follows the kind of paper, as in the entry controller: the tax value for receivables
 * (Debitoren), otherwise the quantity and the nominal value. The valuation of a discount paper
 * needs its issue value, its yield and a term; the term's months and days stay within the ranges
 * of their data elements (months of a year, days up to 359), since the calculation counts a month
 * as 30 days and a year as 360.
 */
using System.Collections;
using System.Text;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFWertpapiere;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;

namespace Torderel.DORVAFEN.UI.EFWertpapiere
{
    [Service(typeof(IEFWertpapiereValidation))]
    public class EFWertpapiereValidation : IEFWertpapiereValidation
    {
        public DORVAFENValidationResult IsValid(EFWertpapiereDaten datenSatz)
        {
            Guard.ArgumentNotNull(datenSatz, "datenSatz");

            if (HasErrors(datenSatz))
            {
                return DORVAFENValidationResult.HasErrors;
            }

            if (!string.IsNullOrEmpty(VerkehrswertIstKleinerSteuerwert(datenSatz.Steuerwert, datenSatz.Verkehrswert)))
            {
                return DORVAFENValidationResult.HasWarnings;
            }

            return DORVAFENValidationResult.Valid;
        }

        private bool HasErrors(EFWertpapiereDaten datenSatz)
        {
            var errorMessages = new ArrayList
            {
                BezeichnungErrorText(datenSatz.Bezeichnung),
                ZaehlerErrorText(datenSatz.Zaehler),
                NennerErrorText(datenSatz.Nenner),
                VerkehrswertErrorText(datenSatz.Verkehrswert)
            };
            if (datenSatz.ArtWertpapiere == ArtWertpapier.Diskontpapiere)
            {
                errorMessages.Add(SteuerwertErrorText(datenSatz.Steuerwert));
            }
            else
            {
                errorMessages.Add(SteuerwertErrorText(datenSatz.Anzahl));
                errorMessages.Add(SteuerwertErrorText(datenSatz.Nennwert));
            }

            var errorContent = new StringBuilder();
            foreach (string message in errorMessages)
            {
                if (!string.IsNullOrEmpty(message))
                {
                    errorContent = errorContent.AppendLine(message);
                }
            }
            return errorContent.Length > 0;
        }

        public string BezeichnungErrorText(string bezeichnung)
        {
            return string.IsNullOrEmpty(bezeichnung) ? "Geben Sie eine Bezeichnung ein." : string.Empty;
        }

        public string ZaehlerErrorText(int? zaehler)
        {
            return zaehler.HasValue ? string.Empty : "Geben Sie einen Wert ein.";
        }

        public string NennerErrorText(int? nenner)
        {
            return nenner.HasValue ? string.Empty : "Geben Sie einen Wert ein.";
        }

        public string SteuerwertErrorText(decimal? steuerwert)
        {
            return steuerwert.HasValue ? string.Empty : "Geben Sie einen Wert ein.";
        }

        public string VerkehrswertErrorText(decimal? verkehrswert)
        {
            return verkehrswert.HasValue ? string.Empty : "Geben Sie einen Wert ein.";
        }

        public string VerkehrswertIstKleinerSteuerwert(decimal? steuerwert, decimal? verkehrswert)
        {
            if (steuerwert.HasValue && verkehrswert.HasValue && steuerwert.Value > verkehrswert.Value)
            {
                return "Der Verkehrswert ist kleiner als der Steuerwert";
            }
            return string.Empty;
        }

        public string AusgabewertErrorText(decimal? ausgabewert)
        {
            return ausgabewert.HasValue ? string.Empty : "Geben Sie einen Wert ein.";
        }

        public string EmissionsrenditeErrorText(decimal? emissionsrendite)
        {
            return emissionsrendite.HasValue ? string.Empty : "Geben Sie einen Wert ein.";
        }

        public string LaufzeitErrorText(short? anzahlJahre, short? anzahlMonate, short? anzahlTage)
        {
            return (anzahlJahre ?? 0) + (anzahlMonate ?? 0) + (anzahlTage ?? 0) > 0 ? string.Empty : "Geben Sie die Laufzeit ein.";
        }

        public string AnzahlMonateErrorText(short? anzahlMonate)
        {
            return anzahlMonate.HasValue && (anzahlMonate < 0 || anzahlMonate > 11) ? "Geben Sie einen Wert von 0 bis 11 ein." : string.Empty;
        }

        public string AnzahlTageErrorText(short? anzahlTage)
        {
            return anzahlTage.HasValue && (anzahlTage < 0 || anzahlTage > 359) ? "Geben Sie einen Wert von 0 bis 359 ein." : string.Empty;
        }
    }
}
