/*
 * Combines a nested SchenkStBerStEchteStKl and a nested SchenkStBerStTarif, each of which carries
 * its own SchenkStBerHaerte, with decimal results; none of these objects is created here.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStBerErbSt
	{
		public SchenkStBerStEchteStKl BerStEchteStKl { get; set; }
		public SchenkStBerStTarif BerStTarif { get; set; }
		public decimal StSatzErwerb { get; set; }
		public decimal SteuerNachHaerteVorTarif { get; set; }
		public decimal HaerteausgleichVorTarif { get; set; }
		public decimal SteuerNachHaerteNachTarif { get; set; }
		public decimal ErbStErwerb { get; set; }
		public decimal SteuerWgStundung { get; set; }
	}
}
