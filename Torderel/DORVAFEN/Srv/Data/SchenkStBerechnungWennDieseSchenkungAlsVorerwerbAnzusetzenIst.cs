/*
 * Holds two settable decimals with no behaviour; both read zero until assigned.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStBerechnungWennDieseSchenkungAlsVorerwerbAnzusetzenIst
	{
		public decimal SteuerZuEntrichten { get; set; }
		public decimal WertVorerwerbFuerNaechstenErwerb { get; set; }
	}
}
