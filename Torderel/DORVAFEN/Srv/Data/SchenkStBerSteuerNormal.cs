/*
 * Wraps a nested SchenkStBerErbSt, which itself holds SchenkStBerStEchteStKl and
 * SchenkStBerStTarif, alongside decimal results of its own. Nothing creates this chain of objects,
 * so a caller must assign each level before reading deeper values.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStBerSteuerNormal
	{
		public SchenkStBerErbSt BerErbSt { get; set; }
		public decimal VorerwerbNachFb { get; set; }
		public decimal StSatzVorerwerbStKl1 { get; set; }
		public decimal SteuerVorerwerbStKl1 { get; set; }
		public decimal SteuerNachHaerteNachTarifAusw { get; set; }
		/// <summary>
		/// An independent copy: setting it changes neither AufteilungsschluesselInProzent nor the
		/// property of the same name on SchenkStAufteilung.
		/// </summary>
		public decimal Aufteilungsschluessel { get; set; }
		public decimal AufteilungsschluesselInProzent { get; set; }
		public decimal Zwischenspeicher2 { get; set; }
		public decimal AbzugsbetragAnzNeu { get; set; }
		public decimal AbzugsbetragAnz { get; set; }
		public decimal SteuerNachHaerteVorTarifAusw { get; set; }
		public decimal SteuerBegVerm { get; set; }
		public decimal SteuerBegVermStKl1 { get; set; }
		public decimal MassgeblErwerb { get; set; }
		public decimal SteuerNachTarifbegrenzung { get; set; }
		public decimal HaerteEndguelt { get; set; }
		public decimal SteuerVorerwerbTats { get; set; }
		public decimal WertVorerwerbFuerNaechstenErwerb { get; set; }
	}
}
