/*
 * Holds the decimal values of one split calculation as independent settable properties. Nothing
 * here computes, validates or links them, so whoever fills an instance must keep related values
 * consistent, and a zero can mean either a computed zero or a value never assigned.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStAufteilung
	{
		public decimal GesWertVermoegensAnt { get; set; }
		public decimal ZwischenwertAnt { get; set; }
		public decimal Zwischenwert { get; set; }
		public decimal Vermoegensanfall { get; set; }
		public decimal Aufteilungsschluessel { get; set; }
		public decimal Aufteilungsschluessel28a { get; set; }
		public decimal VerbindlichkGegenlAuflFuerTarifbegrenzungSw { get; set; }
		public decimal VerbindlichkGegenlAuflFuer28aSw { get; set; }
		/// <summary>
		/// Stored separately from Aufteilungsschluessel, so setting one never updates the other.
		/// </summary>
		public decimal AufteilungsschluesselInProzent { get; set; }
		public decimal Zaehler { get; set; }
		public decimal ZaehlerFuer28a { get; set; }
		public decimal FaktorFuerVerbindlichkeiten { get; set; }
	}
}
