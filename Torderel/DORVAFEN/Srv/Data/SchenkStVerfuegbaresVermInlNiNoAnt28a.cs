/*
 * Holds two settable decimals with no logic, zero on creation.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStVerfuegbaresVermInlNiNoAnt28a
	{
		public decimal NiBegFaehige13aInlNiNoAntSw { get; set; }
		public decimal NiBeg13aInlNiNoAntSw { get; set; }
	}
}
