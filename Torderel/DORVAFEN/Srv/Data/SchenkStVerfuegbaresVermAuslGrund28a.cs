/*
 * Holds two independent settable decimals, both zero on a new instance.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStVerfuegbaresVermAuslGrund28a
	{
		public decimal NiBegFaehiges13aAuslGrundSw { get; set; }
		public decimal BegDBAAuslGrundSw { get; set; }
	}
}
