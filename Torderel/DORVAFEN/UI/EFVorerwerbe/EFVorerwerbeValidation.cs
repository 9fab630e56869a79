/*
 * Checks an earlier-acquisition entry: the description must be filled in, and the three amounts
 * and the grant date must be present. Each field check returns a German message or empty text, and
 * IsValid maps any message to ValidationError.
 */
using System;
using System.Collections;
using System.Text;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFVorerwerbe;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using System.Globalization;

namespace Torderel.DORVAFEN.UI.EFVorerwerbe
{
	#region EFVorerwerbeValidation Klasse
	/// <summary>
	/// Diese Klasse überprüft, ob alle Felder korrekt ausgefüllt worden sind.
	/// </summary>
    [Service(typeof(IEFVorerwerbeValidation))]
	public class EFVorerwerbeValidation :IEFVorerwerbeValidation
	{

		/// <summary>
		/// Prüft, ob die Datensätze von EFVorerwerbe valide sind
		/// </summary>
        public DORVAFENValidationResult IsValid(EFVorerwerbeDaten datenSatz)
		{
            // A null entry throws here instead of being reported as invalid.
            Guard.ArgumentNotNull(datenSatz, "datenSatz");

		    if(HasErrors(datenSatz))
		        return DORVAFENValidationResult.HasErrors;
		    
            return DORVAFENValidationResult.Valid;
		}
        
        private Boolean HasErrors(EFVorerwerbeDaten datenSatz)
        {
            // Each check returns empty text when its field passes, so only failing fields add a
            // line.
            ArrayList errorList = new ArrayList();
            StringBuilder errorText = new StringBuilder();

            errorList.Add(BezeichnungErrorText(datenSatz.Bezeichnung)); 
            errorList.Add(SteuerwertErrorText(datenSatz.Steuerwert));
            errorList.Add(VerkehrswertErrorText(datenSatz.Verkehrswert));
            errorList.Add(ZeitpunktZuwendungErrorText(datenSatz.ZeitpunktZuwendung));
            errorList.Add(SteuerwertVorerwerbErrorText(datenSatz.SteuerwertVorerwerb));
                    
            foreach (string error in errorList)
            {
                if (!String.IsNullOrEmpty(error))
                {
                    errorText = errorText.AppendLine(error);
                }
            }

            // Only whether any text was collected decides the result. Example: an entry with no
            // description but all amounts set yields one line, the length is above zero, the
            // method returns true, and IsValid returns ValidationError.
            return (errorText.ToString().Length > 0);
        }
        
		#region Überprüfungsfelder

		/// <summary>
		/// Bezeichnung überprüfen auf gültigkeit
		/// </summary>
		public String BezeichnungErrorText(String bezeichnung)
		{
			// Null and empty text both fail; text made only of spaces passes.
			if (!string.IsNullOrEmpty(bezeichnung))
				return string.Empty;

            return "Geben Sie eine Bezeichnung ein.";

		}

		/// <summary>
		/// Steuerwert überprüfen auf gültigkeit
		/// </summary>
        public String SteuerwertErrorText(Decimal? steuerwert)
        {
            // Only presence is checked: null fails, while zero and negative amounts pass.
            if(!steuerwert.HasValue)
                return "Geben Sie einen Wert ein.";

            return string.Empty;
        }

		/// <summary>
		/// Verkehrswert überprüfen auf gültigkeit
		/// </summary>
        public String VerkehrswertErrorText(Decimal? verkehrswert)
        {
            if(!verkehrswert.HasValue)
                return "Geben Sie einen Wert ein.";

            return string.Empty;
        }

		/// <summary>
		/// SteuerwertVorerwerb überprüfen auf gültigkeit
		/// </summary>
		public String SteuerwertVorerwerbErrorText(Decimal? steuerwertVorerwerb)
		{
			// Follows the same presence rule as the other two amounts.
			if (!steuerwertVorerwerb.HasValue)
				return "Geben Sie einen Wert ein.";

			return string.Empty;
		}

		/// <summary>
		/// ZeitpunktZuwendung überprüfen auf gültigkeit
		/// </summary>
        public String ZeitpunktZuwendungErrorText(DateTime zeitpunktZuwendung)
        {
            // A date still at the default minimum value counts as not entered; any other date
            // counts as entered.
            if (zeitpunktZuwendung != DateTime.MinValue)
                return string.Empty;

            return "Geben Sie ein Datum ein.";
        }
		#endregion
	}
	#endregion
}
