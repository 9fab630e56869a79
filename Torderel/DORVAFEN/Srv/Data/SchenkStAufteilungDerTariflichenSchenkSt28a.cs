/*
 * Holds three settable decimals with no logic; each reads zero until assigned.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStAufteilungDerTariflichenSchenkSt28a
	{
		public decimal Aufteilungsquotient28a { get; set; }
		public decimal AufDasBeg13aVermEntfallendeSteuerVorAbzuegen { get; set; }
		public decimal AufDasBeg13aVermEntfallendeSteuer { get; set; }
	}
}
