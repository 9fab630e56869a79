/*
 * Holds two decimal results and a flag; the flag is false and the decimals zero until set.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStBerechnungHoechstbetrag
	{
		public decimal Hoechstbetrag { get; set; }
		public decimal FestzusetzendeSchStNachHoechstbetrag { get; set; }
		public bool IsHoechstbetragAnzusetzen { get; set; }
	}
}
