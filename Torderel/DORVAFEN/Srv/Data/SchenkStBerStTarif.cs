/*
 * Holds a nested SchenkStBerHaerte, which is null until assigned, and five decimals; StSatzUwg is
 * a decimal here, not an int.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStBerStTarif
	{
		public SchenkStBerHaerte BerHaerte { get; set; }
		public decimal StSatzUwg { get; set; }
		public decimal StSatzTarif { get; set; }
		public decimal Steuer { get; set; }
		public decimal SteuerNachHaerteNachTarif { get; set; }
		public decimal HaerteausgleichNachTarif { get; set; }
	}
}
