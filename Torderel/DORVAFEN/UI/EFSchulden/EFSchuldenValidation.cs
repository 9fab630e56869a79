/*
 * Validates a debt record in two tiers. A missing Bezeichnung or WertAmStichtag, or ArtDerSchuld
 * left at Unbekannt, gives Error; otherwise a note with too many matches gives Warning; otherwise
 * Ok. Each check returns a message from Constants or an empty string, and HasErrors and
 * HasWarnings only test whether any message was produced.
 */
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFSchulden;
using Torderel.DORVAFEN.UI.Properties;
using System.Collections;
using System.Text;
using Torderel.DORVAFEN.Basis.Definitions;


namespace Torderel.DORVAFEN.UI.EFSchulden
{
	/// <summary>
	/// Validierung für die Einzelerfassung Schulden.
	/// </summary>
	[Service(typeof(IEFSchuldenValidation))]
	public class EFSchuldenValidation : IEFSchuldenValidation
	{
		#region Methods public

		/// <summary>
		/// Prueft die einzelnen Felder im EF-Schulden auf gueltigkeit und gibt einen Wert des Aufzaehlungstypesn zurueck
		/// </summary>
		/// <param name="datenSatz">die zu prüfenden Maskendaten</param>
		/// <returns>
		/// Validierungsergebnis
		/// </returns>
		public DORVAFENValidationResult IsValid(EFSchuldenDaten datenSatz)
		{
			Guard.ArgumentNotNull(datenSatz, "datenSatz");
			// Errors take precedence, so the note check only matters once all required fields are
			// filled.
			if (HasErrors(datenSatz))
			{
				return DORVAFENValidationResult.Error;
			}

			if (HasWarnings(datenSatz))
			{
				return DORVAFENValidationResult.Warning;
			}

			return DORVAFENValidationResult.Ok;
		}

		#endregion
		#region Methods private

		/// <summary>
		/// Ueberprueft ob ein Fehler in den eigebenen Daten vorliegt
		/// </summary>
		/// <param name="datenSatz">die zu validierenden Datensatz</param>
		/// <returns>Validierende Informationen</returns>
		private bool HasErrors(EFSchuldenDaten datenSatz)
		{
			// Collects one possibly empty message per required field.
			ArrayList errorMessageList = new ArrayList
			                             	{
			                             		BezeichnungErrorText(datenSatz.Bezeichnung),
			                             		WertAmStichtagErrorText(datenSatz.WertAmStichtag),
			                             		ArtDerSchuldErrorText(datenSatz.ArtDerSchuld)
			                             	};
			StringBuilder errorContent = new StringBuilder();
			foreach (string message in errorMessageList)
			{
				if (!string.IsNullOrEmpty(message))
				{
					errorContent = errorContent.AppendLine(message);
				}
			}

			// True when at least one message is non-empty; the text itself is not returned.
			return errorContent.ToString().Length > 0;
		}

		/// <summary>
		/// Ueberpreuft ob ein Warnung in den eigebenen Daten vorliegt
		/// </summary>
		/// <param name="datenSatz">die zu validierenden Datensatz</param>
		/// <returns>Validierende Informationen</returns>
		private bool HasWarnings(EFSchuldenDaten datenSatz)
		{
			Guard.ArgumentNotNull(datenSatz, "datenSatz");
			// The single warning check concerns the Anmerkungen text.
			ArrayList errorMessageList = new ArrayList {AnmerkungMitZeichenDesBankinstitutWarning(datenSatz.Anmerkungen)};
			StringBuilder errorContent = new StringBuilder();
			foreach (string message in errorMessageList)
			{
				if (!string.IsNullOrEmpty(message))
				{
					errorContent = errorContent.AppendLine(message);
				}
			}

			return errorContent.ToString().Length > 0;
		}

		/// <summary>
		/// Validierung ob Bezeichnung gefuellt wurde
		/// </summary>
		/// <param name="bezeichnung">validierende Bezeichnung</param>
		/// <returns>Fehlertext wenn Bezeichnung nicht gefuellt wurde</returns>
		public string BezeichnungErrorText(string bezeichnung)
		{
			// Null or empty fails; blanks only pass.
			return !(string.IsNullOrEmpty(bezeichnung))
							 ? string.Empty
							 : Constants.BezeichnungAngeben;
		}

		/// <summary>
		/// Validierung ob Wert am Stichtag gefuellt wurde
		/// </summary>
		/// <param name="wertAmStichtag">validierende Wert am Stichtag</param>
		/// <returns>Fehlertext wenn Wert am Stichtag nicht gefuellt wurde</returns>
		public string WertAmStichtagErrorText(decimal? wertAmStichtag)
		{
			// Only a missing value fails; 0 counts as entered.
			return wertAmStichtag.HasValue == false
							 ? Constants.WertAmStichtag
							 : string.Empty;
		}

		/// <summary>
		/// Validierung ob Art der Schuld gefuellt wurde
		/// </summary>
		/// <param name="artDerSchuld">validierende AdS</param>
		/// <returns>Fehlertext wenn AdS nicht gefuellt wurde</returns>
		public string ArtDerSchuldErrorText(ENumArtDerSchulden artDerSchuld)
		{
			// Unbekannt counts as not chosen; every other enum value passes.
			return artDerSchuld == ENumArtDerSchulden.Unbekannt ? Constants.ArtDerSchuldAngeben : string.Empty;
		}

		/// <summary>
		/// Prüfung ob mehrere gültige Zeichen (definiert in Settings)
		/// gleichzeitig in einer Anmerkung vorkommen.
		/// </summary>
		/// <param name="anmerkung">Die zu prüfenden Anmerkung</param>
		/// <returns>Warnungs-Text, falls Prüfung positiv</returns>
		public string AnmerkungMitZeichenDesBankinstitutWarning(string anmerkung)
		{
			// A null note never warns. Otherwise the count from AnzahlVorkommenStringsInString
			// against the constant from Basis.Definitions.Constants decides: 1 gives an empty
			// string, 2 or more the warning text, which comes from the unqualified Constants
			// class.
			return (anmerkung != null && anmerkung.AnzahlVorkommenStringsInString(Basis.Definitions.Constants.GueltigeZeichenFurBankInstituts) >= 2)
							 ? Constants.AnmerkungMitSteuerberaterNummer
							 : string.Empty;
		}

		#endregion
	}
}
