/*
 * Holds three settable decimals; SchenkStBeguenstigterNiessbrauch13AAnPersGes nests an instance of
 * this class as a child object.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStBeguenstigterNiessbrauch13WerteBis20Ermitteln
	{
		public decimal NiessbrauchPersGesAntBis20Sw { get; set; }
		public decimal WertDesAnteilsGesamthandsvermoegenBis20Sw { get; set; }
		public decimal AnteiligesNettoVerwaltvermBis20Sw { get; set; }
	}
}
