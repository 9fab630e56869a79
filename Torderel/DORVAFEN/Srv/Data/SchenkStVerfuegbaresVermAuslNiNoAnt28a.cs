/*
 * Holds two separate settable decimals that start at zero.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStVerfuegbaresVermAuslNiNoAnt28a
	{
		public decimal NiBegFaehige13aAuslNiNoAntSw { get; set; }
		public decimal BegDBAAuslNiNoAntSw { get; set; }
	}
}
