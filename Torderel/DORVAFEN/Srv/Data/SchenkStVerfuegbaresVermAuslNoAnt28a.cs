/*
 * Holds two independent decimal properties, both zero until set.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStVerfuegbaresVermAuslNoAnt28a
	{
		public decimal NiBegFaehige13aAuslNoAntSw { get; set; }
		public decimal BegDBAAuslNoAntSw { get; set; }
	}
}
