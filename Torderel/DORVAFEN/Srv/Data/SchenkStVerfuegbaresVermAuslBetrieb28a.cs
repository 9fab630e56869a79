/*
 * Wraps one settable decimal that reads zero until assigned.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStVerfuegbaresVermAuslBetrieb28a
	{
		public decimal NiBegFaehiges13aAuslBetriebSw { get; set; }
	}
}
