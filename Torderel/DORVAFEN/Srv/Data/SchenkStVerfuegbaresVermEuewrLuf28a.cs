/*
 * Holds two independent decimal properties, both zero until set.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStVerfuegbaresVermEuewrLuf28a
	{
		public decimal NiBegFaehiges13aEuewrLufSw { get; set; }
		public decimal NiBeg13aEuewrLufSw { get; set; }
	}
}
