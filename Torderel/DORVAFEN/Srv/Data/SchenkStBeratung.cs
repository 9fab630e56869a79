/*
 * Holds two settable decimal values with no logic, both zero by default.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStBeratung
	{
		public decimal NichtVerbrFb { get; set; }
		public decimal HoehereStufe { get; set; }
	}
}
