/*
 * Wraps one settable decimal with no logic, zero by default.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStVerfuegbaresVermAuslLuf28a
	{
		public decimal NiBegFaehiges13aAuslLufSw { get; set; }
	}
}
