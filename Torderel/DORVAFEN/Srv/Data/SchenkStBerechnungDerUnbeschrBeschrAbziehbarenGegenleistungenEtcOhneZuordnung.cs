/*
 * Holds plain settable decimals in four groups of six that share one naming pattern, for
 * Gegenleistungen/Verbindlichkeiten, WiederkehrendenLeistungen, SonstigenSchulden and
 * SonstigenLasten. Two further Summe and Wert properties close the list. Each group runs
 * Anteil13A, its AbzugsfWert Anteil13A value, Anteil13D, its AbzugsfWert Anteil13D value, a
 * NiBegVerm value and one last value without a suffix. No property is derived from another, so any
 * total a caller needs must be assigned explicitly. SchenkStVerbindlichkeiten nests an instance of
 * this class.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStBerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung
	{
		public decimal Anteil13AAnDenGegenleistungenVerbindlichkeitenSw { get; set; }
		public decimal AbzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13ASw { get; set; }
		public decimal Anteil13DAnDenGegenleistungenVerbindlichkeitenSw { get; set; }
		public decimal AbzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13DSw { get; set; }
		public decimal AbzugsfWertDerGegenleistungenVerbindlichkeitenNiBegVermSw { get; set; }
		/// <summary>
		/// Like every member of the group, this is stored, not summed from the five values above
		/// it.
		/// </summary>
		public decimal AbzugsfWertDerGegenleistungenUndVerbindlichkeitenSw { get; set; }
		public decimal Anteil13AAnDenWiederkehrendenLeistungenSw { get; set; }
		public decimal AbzugsfWertDerWiederkehrendenLeistungenAnteil13ASw { get; set; }
		public decimal Anteil13DAnDenWiederkehrendenLeistungenSw { get; set; }
		public decimal AbzugsfWertDerWiederkehrendenLeistungenAnteil13DSw { get; set; }
		public decimal AbzugsfWertDerWiederkehrendenLeistungenNiBegVermSw { get; set; }
		public decimal AbzugsfWertDerWiederkehrendenLeistungenSw { get; set; }
		public decimal Anteil13AAnDenSonstigenSchuldenSw { get; set; }
		public decimal AbzugsfWertDerSonstigenSchuldenAnteil13ASw { get; set; }
		public decimal Anteil13DAnDenSonstigenSchuldenSw { get; set; }
		public decimal AbzugsfWertDerSonstigenSchuldenAnteil13DSw { get; set; }
		public decimal AbzugsfWertDerSonstigenSchuldenNiBegVermSw { get; set; }
		public decimal AbzugsfWertDerSonstigenSchuldenSw { get; set; }
		public decimal Anteil13AAnDenSonstigenLastenSw { get; set; }
		public decimal AbzugsfWertDerSonstigenLastenAnteil13ASw { get; set; }
		public decimal Anteil13DAnDenSonstigenLastenSw { get; set; }
		public decimal AbzugsfWertDerSonstigenLastenAnteil13DSw { get; set; }
		public decimal AbzugsfWertDerSonstigenLastenNiBegVermSw { get; set; }
		public decimal AbzugsfWertDerSonstigenLastenSw { get; set; }
		/// <summary>
		/// Zero unless assigned, even when all the group values above are filled.
		/// </summary>
		public decimal SummeAbzugsfVerbindlichkGegenleistungenUndAuflagenSw { get; set; }
		public decimal WertderNachPara10Abs6AbzugsfaehigenVerbindlichkeitenGegenleistungenAuflagenSw { get; set; }
	}
}
