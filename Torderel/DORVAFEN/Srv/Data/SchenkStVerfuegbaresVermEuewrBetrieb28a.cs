/*
 * Holds three independent settable decimals, each zero until a caller sets it.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStVerfuegbaresVermEuewrBetrieb28a
	{
		public decimal NiBegFaehiges13aEuewrBetriebSw { get; set; }
		public decimal NiBeg13aEuewrBetriebSw { get; set; }
		public decimal BegDBAEuewrBetriebSw { get; set; }
	}
}
