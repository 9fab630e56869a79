/*
 * Holds decimal steps and one string that is null, not empty, on a new instance; the two rounded
 * values are separate stored properties.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStErwerbStpfl
	{
		public decimal ErwerbStPfl { get; set; }
		public decimal NichtVerbrFB { get; set; }
		public string SHINWEISPERSFREIBETRAG { get; set; }
		public decimal ErwerbStPflGerundet { get; set; }
		public decimal ErwerbStPflGerundet1 { get; set; }
		public decimal MassgeblErwerb { get; set; }
		public decimal ErwerbFuerMindestansatz { get; set; }
	}
}
