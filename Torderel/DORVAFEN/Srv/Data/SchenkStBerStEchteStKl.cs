/*
 * Holds a nested SchenkStBerHaerte, which is null until assigned, plus int and decimal steps;
 * StSatzUwg is an int here, while SchenkStBerStTarif has a decimal of the same name.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStBerStEchteStKl
	{
		public SchenkStBerHaerte BerHaerte { get; set; }
		public int Durchlaufzaehler { get; set; }
		public int StSatzUwg { get; set; }
		public decimal StSatzErwerb { get; set; }
		public decimal StSatzErwerbAnz { get; set; }
		public decimal UntereWertgrenze { get; set; }
		public decimal Steuer { get; set; }
		public decimal SteuerNachHaerteVorTarif { get; set; }
		public decimal HaerteausgleichVorTarif { get; set; }
	}
}
