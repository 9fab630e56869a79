/*
 * Holds two separate settable decimals, both starting at zero.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStVerfuegbaresVermInlNoAnt28a
	{
		public decimal NiBegFaehige13aInlNoAntSw { get; set; }
		public decimal NiBeg13aInlNoAntSw { get; set; }
	}
}
