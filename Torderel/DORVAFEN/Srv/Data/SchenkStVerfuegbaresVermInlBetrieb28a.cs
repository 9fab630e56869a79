/*
 * Holds two separate decimal properties that start at zero.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStVerfuegbaresVermInlBetrieb28a
	{
		public decimal NiBegFaehiges13aInlBetriebSw { get; set; }
		public decimal NiBeg13aInlBetriebSw { get; set; }
	}
}
