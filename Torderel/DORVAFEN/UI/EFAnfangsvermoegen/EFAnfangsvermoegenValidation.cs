/*
 * Checks a starting-asset record for its required input. IsValid turns the boolean from HasErrors
 * into an error or OK result. HasErrors gathers the texts of the two field checks. The controller
 * also calls those checks directly to show a message next to each field.
 */
namespace Torderel.DORVAFEN.UI.EFAnfangsvermoegen
{
	using System;
	using System.Collections;
	using System.Text;
	using Torderel.DORVAFEN.Basis.Definitions;
	using Torderel.DORVAFEN.EFAnfangsvermoegen;
	using Torderel.Framework.Diagnostics;
	using Torderel.Framework.PlugInModel;

	[Service(typeof(IEFAnfangsvermoegenValidation))]
	public class EFAnfangsvermoegenValidation : IEFAnfangsvermoegenValidation
	{
		public DORVAFENValidationResult IsValid(EFAnfangsvermoegenDaten datenSatz)
		{
			Guard.ArgumentNotNull(datenSatz, "datenSatz");

			if (HasErrors(datenSatz))
			{
				return DORVAFENValidationResult.HasErrors;
			}
			return DORVAFENValidationResult.Valid;
		}

		public bool HasErrors(EFAnfangsvermoegenDaten datenSatz)
		{
			Guard.ArgumentNotNull(datenSatz, "datenSatz");
			// Any non-empty text makes the record invalid. For example, an empty Bezeichnung with
			// WertBeiBeginnZugewinngemeinschaft set to 0 adds one line, so the result is true; the
			// 0 passes because only null is rejected.
			var fehlertexte = new ArrayList();
			var fehlerstring = new StringBuilder();

			fehlertexte.Add(BezeichnungErrorText(datenSatz.Bezeichnung));
			fehlertexte.Add(VerkehrswertErrorText(datenSatz.WertBeiBeginnZugewinngemeinschaft));

			foreach (string text in fehlertexte)
			{
				if (!String.IsNullOrEmpty(text))
				{
					fehlerstring = fehlerstring.AppendLine(text);
				}
			}

			return (fehlerstring.ToString().Length > 0);
		}

		public string VerkehrswertErrorText(decimal? verkehrswert)
		{
			if (verkehrswert == null)
			{
				return "Geben Sie einen Wert ein.";			 
			}
			return string.Empty;
		}

		public string BezeichnungErrorText(string bezeichnung)
		{
			if (!String.IsNullOrEmpty(bezeichnung))
			{
				return string.Empty;
			}
			return "Geben Sie eine Bezeichnung ein.";
		}

		

	}
}
