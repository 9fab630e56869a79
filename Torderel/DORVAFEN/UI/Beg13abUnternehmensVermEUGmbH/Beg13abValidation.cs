/*
 * Decides whether the business-asset entry data may be accepted. IsValid asks HasErrors, which
 * collects the texts of the three per-field checks and reports an error when any text is
 * non-empty. The per-field methods are public, so each field's own text can also be requested. The
 * share numerator and denominator are checked only while the presentation data, built from the
 * same entry data, shows them.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using System.Collections;
using System.Text;

namespace Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH
{
	[Service(typeof(IBeg13abValidation))]
	public class Beg13abValidation : IBeg13abValidation
	{
		public DORVAFENValidationResult IsValid(IBeg13abUnternehmensVermEUGmbHMaskenDaten maskenDaten)
		{
			Guard.ArgumentNotNull(maskenDaten, "datenSatz");

			if (HasErrors(maskenDaten))
				return DORVAFENValidationResult.HasErrors;

			return DORVAFENValidationResult.Valid;
		}

		/// <summary>
		/// Each check returns an empty string when its field passes, so the joined text is empty
		/// exactly when all three pass. For example, a missing fair value alone yields one line,
		/// and the result is true.
		/// </summary>
		private bool HasErrors(IBeg13abUnternehmensVermEUGmbHMaskenDaten maskenDaten)
		{
			ArrayList errors = new ArrayList();
			StringBuilder sbErrors = new StringBuilder();

			errors.Add(GemeinerWertDesBetriebsVermErrorText(maskenDaten));
			errors.Add(AnteilZaehlerErrorText(maskenDaten));
			errors.Add(AnteilNennerErrorText(maskenDaten));

			foreach (string s in errors)
			{
				if (!string.IsNullOrEmpty(s))
				{
					sbErrors = sbErrors.AppendLine(s);
				}
			}

			return sbErrors.ToString().Length > 0;
		}

		public string GemeinerWertDesBetriebsVermErrorText(IBeg13abUnternehmensVermEUGmbHMaskenDaten maskenDaten)
		{
			Guard.ArgumentNotNull(maskenDaten, "maskenDaten");

			if (maskenDaten.GemeinerWertDesBetriebsVerm.Equals(null))
			{
				return ("Geben Sie einen Wert ein.");
			}
			else
			{
				return string.Empty;
			}
		}

		public string AnteilZaehlerErrorText(IBeg13abUnternehmensVermEUGmbHMaskenDaten maskenDaten)
		{
			Guard.ArgumentNotNull(maskenDaten, "maskenDaten");

			if (IsZaehlerVisible(maskenDaten))
			{
				// A hidden numerator is never reported. When it is shown, both a value equal to
				// null and zero count as missing, so 0 is rejected like an empty field.
				if (maskenDaten.AnteilZaehler.Equals(null) || maskenDaten.AnteilZaehler == 0)
				{
					return ("Geben Sie einen Wert ein.");
				}
			}

			return string.Empty;
		}

		public string AnteilNennerErrorText(IBeg13abUnternehmensVermEUGmbHMaskenDaten maskenDaten)
		{
			Guard.ArgumentNotNull(maskenDaten, "maskenDaten");

			if (IsNennerVisible(maskenDaten))
			{
				if (maskenDaten.AnteilNenner.Equals(null) || maskenDaten.AnteilNenner == 0)
				{
					return ("Geben Sie einen Wert ein.");
				}
			}

			return string.Empty;
		}

		private static bool IsZaehlerVisible(IBeg13abUnternehmensVermEUGmbHMaskenDaten maskenDaten)
		{
			// The presentation data is built anew from the entry data on every call, so visibility
			// follows the current values.
			return Beg13abDarstellung.CreateSteuerungsdaten(maskenDaten).IsAnteilZaehlerVisible;
		}

		private static bool IsNennerVisible(IBeg13abUnternehmensVermEUGmbHMaskenDaten maskenDaten)
		{
			return Beg13abDarstellung.CreateSteuerungsdaten(maskenDaten).IsAnteilNennerVisible;
		}
	}
}
