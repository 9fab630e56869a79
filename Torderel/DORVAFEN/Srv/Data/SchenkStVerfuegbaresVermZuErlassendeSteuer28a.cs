/*
 * Holds five settable decimals; each 50Proz value is stored beside its source rather than derived
 * from it, so a caller must set both.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStVerfuegbaresVermZuErlassendeSteuer28a
	{
		public decimal VerfuegbaresVerm { get; set; }
		public decimal VerfuegbaresVerm50Proz { get; set; }
		public decimal VermDasDemErwerberBereitsGehoert50Proz { get; set; }
		public decimal VerfuegbaresVermGesamt50ProzSw { get; set; }
		public decimal ZuErlassendeSteuer28aSw { get; set; }
	}
}
