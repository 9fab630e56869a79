/*
 * Carries one display row: three strings that are null until set, a bool, and two decimals.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStGesamtbelastungZeilenDaten
	{
		public string Name { get; set; }
		public string SteuerklasseText { get; set; }
		public string SteuerklasseBeschreibung { get; set; }
		public bool UebernahmeSteuer { get; set; }
		public decimal ErwerbStpflGerundet { get; set; }
		public decimal SteuerBeruecksichtigungPara23 { get; set; }
	}
}
