/*
 * Holds many settable decimals, one string and one bool, with no logic. Several values come in
 * related sets: FbHausrat, FbAndGegenst and their combination, each with a Max counterpart, and a
 * difference next to its half. Nothing derives one value from another, so a caller must keep each
 * set consistent.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStFBHausrat
	{
		public decimal FbHausrat { get; set; }
		public decimal FbAndGegenst { get; set; }
		public decimal FbHausratUndAndGegenst { get; set; }
		public decimal FbHausratMax { get; set; }
		public decimal FbHausratUndAndGegenStMax { get; set; }
		public decimal FbAndGegenstMax { get; set; }
		public decimal BegVermoegenNachAbzFB13a { get; set; }
		public decimal BegVermoegenNachAbzFB13aUndBA { get; set; }
		public decimal Verschonungsabschlag13a { get; set; }
		public decimal QuoteBegVermoegen { get; set; }
		public decimal AntBegVermoegenAmSW { get; set; }
		public decimal AntBegVermoegenAmSwVorAbzugVorwegabschlag { get; set; }
		public decimal Verschonungsabschlag { get; set; }
		public decimal BegVermoegenNachVerschonungsabschlagUndAbzugsbetrag13a { get; set; }
		public decimal BemessungsgrundlageFuerAbzugsbetrag13a { get; set; }
		/// <summary>
		/// Null until assigned, whereas the numeric properties start at zero.
		/// </summary>
		public string SWAHLRECHTPROZSATZ { get; set; }
		public decimal VerschonungsabschlagFuerMindestansatzVorerwerb { get; set; }
		public decimal Abzugsbetrag13aLtGesetz { get; set; }
		public decimal DifferenzBetriebsvermoegen { get; set; }
		/// <summary>
		/// Stored, not computed, so it keeps its old value if DifferenzBetriebsvermoegen is changed
		/// later.
		/// </summary>
		public decimal HalbeDifferenzBetriebsvermoegen { get; set; }
		public decimal BegVermoegenNachVerschonungsabschlag { get; set; }
		public decimal Beguenstigung13aGesamt { get; set; }
		public decimal Abzugsbetrag13a { get; set; }
		public decimal VerhaeltnisVorUndNach13a { get; set; }
		/// <summary>
		/// Defaults to false.
		/// </summary>
		public bool IsVerschonungsabschlag13aAnzusetzen { get; set; }
	}
}
