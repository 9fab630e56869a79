/*
 * Holds four settable decimals; ErwerbInsg is stored and is not computed from the three values
 * above it.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStErwerbInsgesamt
	{
		public decimal AbschlagZuschlagFuerVorerwerbe131Ac { get; set; }
		public decimal AbschlagZuschlagFuerVorerwerbe131B { get; set; }
		public decimal AnsatzSteuerwertVorerwerb { get; set; }
		public decimal ErwerbInsg { get; set; }
	}
}
