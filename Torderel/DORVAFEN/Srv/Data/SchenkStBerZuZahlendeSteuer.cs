/*
 * Holds two settable decimals with no logic, both zero by default.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStBerZuZahlendeSteuer
	{
		public decimal SteuerZuZahlen { get; set; }
		public decimal SofortFaelligeSteuer { get; set; }
	}
}
