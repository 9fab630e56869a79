/*
 * Holds six decimals and is nested by both SchenkStBerStEchteStKl and SchenkStBerStTarif; each
 * owner's reference stays null until assigned.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStBerHaerte
	{
		public decimal Haerteausgleich { get; set; }
		public decimal ErbStErwerbNachHaerte { get; set; }
		public decimal ErbStUwg { get; set; }
		public decimal DiffSteuern { get; set; }
		public decimal DiffErwerbe { get; set; }
		public decimal DiffErwerbeAnt { get; set; }
	}
}
