/*
 * Holds the decimal steps of one calculation path, a nested SchenkStBerStEchteStKl and a bool
 * flag, all settable and with no logic. The define makes CODE_ANALYSIS a known symbol in this
 * file. SuppressMessage is conditional on that symbol, so the define is what keeps the attribute
 * below in the compiled metadata.
 */
#define CODE_ANALYSIS

namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStBerechnungMindestansatz
	{
		/// <summary>
		/// Null on a new instance; assign an object before reading its members.
		/// </summary>
		public SchenkStBerStEchteStKl BerStEchteStKl { get; set; }
		public decimal SteuerklasseFuerExpertise { get; set; }
		public decimal SteuerNachHaerteVorTarifFuerBerechnungPara23 { get; set; }
		public decimal SteuerNachTarifbegrenzungFuerBerechnungPara23 { get; set; }
		public decimal ErwerbFuerMindestansatzNachFb16 { get; set; }
		public decimal MassgeblErwerb { get; set; }
		public decimal StSatzErwerbAnz { get; set; }
		public decimal SteuerMindestansatzVorTarifbegrenzung { get; set; }
		/// <summary>
		/// Exempts only the Ioder spelling part of this name from the naming rule; without the
		/// define at the top of the file the compiler would drop the attribute.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Ioder")]
		public decimal SteuerSteuerklasseIIoderIIIMindestansatz { get; set; }
		public decimal UntereWertgrenzeMindestansatzStKlI { get; set; }
		public decimal StSatzUWGMindestansatzStKlI { get; set; }
		public decimal StSatzVorerwerbStMindestansatzStKlI { get; set; }
		public decimal SteuerStklasseIMindestansatz { get; set; }
		public decimal AbzugsbetragMindestansatz { get; set; }
		public decimal SteuerAufMindestansatz { get; set; }
		public decimal FestzusetzendeSteuerNachMindestansatz { get; set; }
		/// <summary>
		/// Defaults to false, so an unset flag reads the same as an explicit false.
		/// </summary>
		public bool IsMindestansatzAnzusetzen { get; set; }
	}
}
