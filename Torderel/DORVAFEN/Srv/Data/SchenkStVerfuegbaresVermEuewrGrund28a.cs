/*
 * Holds two separate settable decimals that start at zero.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStVerfuegbaresVermEuewrGrund28a
	{
		public decimal NiBegFaehiges13aEuewrGrundSw { get; set; }
		public decimal BegDBAEuewrGrundSw { get; set; }
	}
}
