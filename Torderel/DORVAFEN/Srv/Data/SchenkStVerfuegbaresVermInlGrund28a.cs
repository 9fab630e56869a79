/*
 * Wraps one settable decimal that is zero until assigned.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStVerfuegbaresVermInlGrund28a
	{
		public decimal NiBegFaehiges13aInlGrundSw { get; set; }
	}
}
