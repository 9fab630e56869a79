/*
 * Validates a rights record in two tiers. Missing Bezeichnung, Verkehrswert or Steuerwert gives
 * Error; otherwise Steuerwert above Verkehrswert gives Warning; otherwise Ok. Each single check
 * returns its message text or an empty string, and HasErrors and HasWarnings only test whether any
 * text came back, so the texts never reach the caller.
 */
using System.Collections;
using System.Text;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFRechte;

namespace Torderel.DORVAFEN.UI.EFRechte
{
	/// <summary>
	/// Validierung fuer die Einzelerfassung Rechte.
	/// </summary>
	[Service(typeof(IEFRechteValidation))]
	public class EFRechteValidation : IEFRechteValidation
	{
		#region Methods public

		/// <summary>
		/// Prueft die einzelnen Felder im EF-Rechte auf gueltigkeit und gibt einen Wert des Aufzaehlungstypesn zurueck
		/// </summary>
		/// <param name="datenSatz">die zu prüfenden Maskendaten</param>
		/// <returns>
		/// Validierungsergebnis
		/// </returns>
		public DORVAFENValidationResult IsValid(EFRechteDaten datenSatz)
		{
			Guard.ArgumentNotNull(datenSatz, "datenSatz");
			// Errors are checked first, so a record with both missing values and a warning case
			// gets Error only.
			if (HasErrors(datenSatz))
			{
				return DORVAFENValidationResult.HasErrors;
			}

			if (HasWarnings(datenSatz))
			{
				return DORVAFENValidationResult.HasWarnings;
			}

			return DORVAFENValidationResult.Valid;
		}

		#endregion
		#region Methods private

		/// <summary>
		/// Ueberprueft ob ein Fehler in den eigebenen Daten vorliegt
		/// </summary>
		/// <param name="datenSatz">die zu validierenden Datensatz</param>
		/// <returns>Validierende Informationen</returns>
		private bool HasErrors(EFRechteDaten datenSatz)
		{
			// Steuerwert is checked by WertAmStichtagErrorText, matching the grid caption "Wert am
			// Stichtag" for that column.
			var errorMessageList = new ArrayList
                                       {
                                           BezeichnungErrorText(datenSatz.Bezeichnung), 
                                           VerkehrswertErrorText(datenSatz.Verkehrswert),
										   WertAmStichtagErrorText(datenSatz.Steuerwert)
                                       };
			var errorContent = new StringBuilder();
			// The foreach casts each ArrayList entry to string, which holds because every check
			// returns a string.
			foreach(string message in errorMessageList)
			{
				if(!string.IsNullOrEmpty(message))
				{
					errorContent = errorContent.AppendLine(message);
				}
			}

			// True when at least one non-empty message was appended; the collected text is then
			// dropped.
			return errorContent.ToString().Length > 0;
		}

		/// <summary>
		/// Ueberpreuft ob ein Warnung in den eigebenen Daten vorliegt
		/// </summary>
		/// <param name="datenSatz">die zu validierenden Datensatz</param>
		/// <returns>Validierende Informationen</returns>
		private static bool HasWarnings(EFRechteDaten datenSatz)
		{
			Guard.ArgumentNotNull(datenSatz, "datenSatz");
			var errorMessageList = new ArrayList { VerkehrswertIstKleinerSteuerwert(datenSatz.Steuerwert, datenSatz.Verkehrswert) };
			var errorContent = new StringBuilder();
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
		/// Validiert das Verkehrswert
		/// </summary>
		/// <param name="verkehrswert">Der zu pruefende Verkehrswert</param>
		/// <returns>Fehler wenn Verkehrswert nicht gefuellt wurde</returns>
		public string VerkehrswertErrorText(decimal? verkehrswert)
		{
			// Only a missing value fails; 0 counts as entered.
			return verkehrswert.HasValue == false
					   ? "Geben Sie einen Wert ein."
					   : string.Empty;
		}

		/// <summary>
		/// Validierung ob Bezeichnung gefuellt wurde
		/// </summary>
		/// <param name="bezeichnung">validierende Bezeichnung</param>
		/// <returns>Fehlertext wenn Bezeichnung nicht gefuellt wurde</returns>
		public string BezeichnungErrorText(string bezeichnung)
		{
			// Null or empty fails; a text of only blanks passes.
			return (!string.IsNullOrEmpty(bezeichnung))
					? string.Empty
					: "Geben Sie eine Bezeichnung ein.";
		}

		/// <summary>
		/// Validiert das Steuerwert
		/// </summary>
		/// <param name="wertAmStichtag">Der zu pruefende Wert</param>
		/// <returns>Fehler wenn Wert nicht gefuellt wurde</returns>
		public string WertAmStichtagErrorText(decimal? wertAmStichtag)
		{
			return wertAmStichtag.HasValue == false
					   ? "Geben Sie einen Wert ein."
					   : string.Empty;
		}

		/// <summary>
		/// Validiert die Wertermittlung
		/// </summary>
		/// <param name="steuerwert">Steuerwert</param>
		/// <param name="verkehrswert">Verkehrswert</param>
		/// <returns>Liefert einene Warnung wenn der Verkehrswert kleiner als der Steuerwert ist</returns>
		public static string VerkehrswertIstKleinerSteuerwert(decimal ? steuerwert, decimal ? verkehrswert)
		{
			// Example: Steuerwert 50000 and Verkehrswert 40000 give the warning; equal values or a
			// missing value give an empty string. With a missing value IsValid has already
			// returned Error.
			return steuerwert.HasValue && verkehrswert.HasValue
				   && steuerwert.Value > verkehrswert.Value
					? "Der Verkehrswert ist kleiner als der Steuerwert"
					: string.Empty;
		}

		#endregion
	}
}
