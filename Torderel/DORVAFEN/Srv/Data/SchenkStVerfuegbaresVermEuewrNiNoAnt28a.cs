/*
 * Holds two settable decimals with no logic, zero by default.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStVerfuegbaresVermEuewrNiNoAnt28a
	{
		public decimal NiBegFaehige13aEuewrNiNoAntSw { get; set; }
		public decimal NiBeg13aEuewrNiNoAntSw { get; set; }
	}
}
