/*
 * Holds two independent settable decimals, both zero initially.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStVerfuegbaresVermEuewrNoAnt28a
	{
		public decimal NiBegFaehige13aEuewrNoAntSw { get; set; }
		public decimal NiBeg13aEuewrNoAntSw { get; set; }
	}
}
