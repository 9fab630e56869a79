/*
 * Holds the string keys used to read and write calculated values in the result hashtable. The keys
 * name the common value and the company and income values for sole traders, partnerships and
 * corporations, plus the distribution and participation quotients. Using these constants on both
 * sides keeps writer and reader on identical key text.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Berechnungen.Ertragwertverfahren
{
	/// <summary>
	/// Enthält Schlüsselwerte für den Zugriff auf Berechnungswerten
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Berechnungswerte")]
	[SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed", Justification = "EwVBerechnungswerteKeys: Namenskonvention")]
	public class EwVBerechnungswerteKeys
	{
		/// <summary>
		/// Gemeinerwert
		/// </summary>
		public const string GemeinerWert = "GemeinerWert";

		/// <summary>
		/// Unternehmenswert für Einzelunternehmen
		/// </summary>
		public const string UnternehmenswertEU = "UnternehmenswertEU";

		/// <summary>
		/// Ertragswert für Einzelunternehmen
		/// </summary>
		public const string ErtragswertEU = "ErtragswertEU";

		/// <summary>
		/// Unternehmenswert für Personengesellschaft
		/// </summary>
		public const string UnternehmenswertPG = "UnternehmenswertPG";

		/// <summary>
		/// Ertragswert für Personengesellschaft
		/// </summary>
		public const string ErtragswertPG = "ErtragswertPG";

		/// <summary>
		///  Gewinnbeteiligungsquotient für Personengesellschaft
		/// </summary>
		public const string VerteilungQuotient = "VerteilungQuotient";

		/// <summary>
		/// Unternehmenswert für Kapitalgesellschaft
		/// </summary>
		public const string UnternehmenswertKG = "UnternehmenswertKG";

		/// <summary>
		/// Ertragswert für Kapitalgesellschaft
		/// </summary>
		public const string ErtragswertKG = "ErtragswertKG";

		/// <summary>
		/// Beteiligungsquotient für Kapitalgesellschaft
		/// </summary>
		public const string BeteiligungQuotient = "BeteiligungQuotient";

		/// <summary>
		/// The private constructor keeps the class from being instantiated; only its constants are
		/// meant to be used.
		/// </summary>
		private EwVBerechnungswerteKeys()
		{	
		}
	}

}
