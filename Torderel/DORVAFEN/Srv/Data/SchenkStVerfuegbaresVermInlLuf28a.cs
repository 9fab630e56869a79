/*
 * Holds two independent settable decimals, both zero until set.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStVerfuegbaresVermInlLuf28a
	{
		public decimal NiBegFaehiges13aInlLufSw { get; set; }
		public decimal NiBeg13aInlLufSw { get; set; }
	}
}
