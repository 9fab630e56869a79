/*
 * Holds two independent settable decimals, each zero until assigned.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStBegVermRw
	{
		public decimal BegVermRw { get; set; }
		public decimal BegVermRWNachAbzugUebertragDritte { get; set; }
	}
}
