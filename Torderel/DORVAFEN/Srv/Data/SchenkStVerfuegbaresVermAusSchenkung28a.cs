/*
 * Holds seven settable decimals; Nettowert28aSw and AnteilNettowert28aSw are stored values that do
 * not update when Verbindlichkeiten28aSw or other amounts change.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStVerfuegbaresVermAusSchenkung28a
	{
		public decimal NichtBegFaehig13a28aSw { get; set; }
		public decimal NiBeg13a28aSw { get; set; }
		public decimal NiBegFaehiges13aVermUndNiBeg13aVermSw { get; set; }
		public decimal Verbindlichkeiten28aSw { get; set; }
		public decimal Nettowert28aSw { get; set; }
		public decimal AnteilNettowert28aSw { get; set; }
		public decimal SummeGegenleistungen28aSw { get; set; }
	}
}
