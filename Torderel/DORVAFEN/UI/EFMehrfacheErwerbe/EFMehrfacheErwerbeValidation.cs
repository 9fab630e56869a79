/*
 * Checks a multiple-acquisition record for required entries: the name must be non-empty, and the
 * tax value and both first-acquisition amounts must be present. Each field check returns an empty
 * string when the field is valid, or a message. IsValid combines these into Valid or Invalid,
 * while the capture controller calls the single checks to show per-field messages.
 */
using System;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFMehrfacheErwerbe;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;

namespace Torderel.DORVAFEN.UI.EFMehrfacheErwerbe
{
	/// <summary>
	/// Implementierung der IEFMehrfacheErwerbeValidation.
	/// </summary>
	[Service(typeof(IEFMehrfacheErwerbeValidation))]
	public class EFMehrfacheErwerbeValidation : IEFMehrfacheErwerbeValidation
	{
		#region IEFMehrfacheErwerbeValidation members

		/// <summary>
		/// Gibt das Validierungsergebnis für den übergebenen aktuellen Datensatz zurück.
		/// </summary>
		/// <param name="datenSatz">datenSatz</param>
		/// <returns>Validierungsergebnis des aktuellen Datensatzes</returns>
		public DORVAFENValidationResult IsValid(EFMehrfacheErwerbeDaten datenSatz)
		{
			// A null record throws here instead of counting as invalid.
			Guard.ArgumentNotNull(datenSatz, "datenSatz");

			if (this.HasErrors(datenSatz))
			{
				return DORVAFENValidationResult.HasErrors;
			}
			
			return DORVAFENValidationResult.Valid;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Ermittelt ob im aktuellen Datensatz Fehler vorhanden sind.
		/// </summary>
		/// <param name="datenSatz">datenSatz</param>
		/// <returns>True bei Fehler, ansonsten False</returns>
		private bool HasErrors(EFMehrfacheErwerbeDaten datenSatz)
		{
			var errors = new System.Collections.ArrayList();
			var error = new System.Text.StringBuilder();

			// Only these four fields feed the result; the acquisition date is not checked.
			errors.Add(this.BezeichnungErrorText(datenSatz.Bezeichnung));
			errors.Add(this.SteuerwertErrorText(datenSatz.Steuerwert));
			errors.Add(this.VermoegenErsterwerbErrorText(datenSatz.VermErsterwerb));
			errors.Add(this.SteuerErsterwerbErrorText(datenSatz.SteuerErsterwerb));

			// The list holds only the strings returned above; empty texts are skipped and the rest
			// are joined line by line.
			foreach (string errorString in errors)
			{
				if (!string.IsNullOrEmpty(errorString))
				{
					error = error.AppendLine(errorString);
				}
			}
			// Any single message marks the record as invalid. Example: an empty Bezeichnung and a
			// null Steuerwert give two lines, length above zero, so true; with all four filled the
			// builder stays empty and the result is false.
			if (error.ToString().Length > 0) { return true; }

			return false;
		}
        
        /// <summary>
        /// Überprüft den Namen
        /// </summary>
        /// <param name="bezeichnung">Bezeichnung</param>
        /// <returns>Resultat</returns>
        public string BezeichnungErrorText(string bezeichnung)
        {
            // A name of only spaces passes, since only null and empty count as missing.
            if (!string.IsNullOrEmpty(bezeichnung))
            {
                return string.Empty;
            }
            return "Geben Sie eine Bezeichnung ein.";
        }

		/// <summary>
		/// Überprüft den Steuerwert
		/// </summary>
		/// <param name="steuerwert">Steuerwert</param>
		/// <returns>Ergebnis</returns>
		public string SteuerwertErrorText(decimal? steuerwert)
		{
			// Only a missing value is an error; zero and negative amounts pass, and the same holds
			// for both first-acquisition checks below.
			if (!steuerwert.HasValue)
			{
				return "Geben Sie einen Wert ein.";
			}

			return string.Empty;
		}

		/// <summary>
		/// Überprüft den VermoegenErsterwerb
		/// </summary>
		/// <param name="vermErsterwerb">VermErsterwerb</param>
		/// <returns>Ergebnis</returns>
		public string VermoegenErsterwerbErrorText(decimal? vermErsterwerb)
		{
			if (!vermErsterwerb.HasValue)
			{
				return "Geben Sie einen Wert ein.";
			}

			return string.Empty;
		}

		/// <summary>
		/// Überprüft den SteuerErsterwerb
		/// </summary>
		/// <param name="steuerErsterwerb">SteuerErsterwerb</param>
		/// <returns>Ergebnis</returns>
		public string SteuerErsterwerbErrorText(decimal? steuerErsterwerb)
		{
			if (!steuerErsterwerb.HasValue)
			{
				return "Geben Sie einen Wert ein.";
			}

			return string.Empty;
		}

		/// <summary>
		/// Überprüft den ZeitpunktErsterwerb
		/// </summary>
		/// <param name="zeitpunktErsterwerb">ZeitpunktErsterwerb</param>
		/// <returns>Ergebnis</returns>
		public string ZeitpunktErsterwerbErrorText(DateTime? zeitpunktErsterwerb)
		{
			return "";
		}
		#endregion
	}
}
