/*
 * Wraps a single settable decimal that starts at zero.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStBerSteuerUnterBeruecksichtigungPara23
	{
		public decimal SteuerBeruecksichtigungPara23 { get; set; }
	}
}
