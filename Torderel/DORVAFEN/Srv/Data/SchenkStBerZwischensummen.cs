/*
 * Holds three independent settable decimals; none is derived from another, and all start at zero.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStBerZwischensummen
	{
		public decimal ErbStNachKleinbetrag { get; set; }
		public decimal ErbStNachAuslSteuer { get; set; }
		public decimal AnrechenbAuslSteuer { get; set; }
	}
}
