/*
 * Holds decimal values and a nested
 * SchenkStBerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung, with no logic. By
 * name, the values form NiBeg, Beg13a and Beg13d sets, each split further by Inl, Euewr/EWREU and
 * Ausl parts. Summe and ratio values are stored beside them rather than computed from them, so a
 * caller must set each one explicitly.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStVerbindlichkeiten
	{
		/// <summary>
		/// Null until assigned; reading through it on a new instance throws NullReferenceException.
		/// </summary>
		public SchenkStBerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung { get; set; }
		public decimal UnbeschrAbzugsfaehigeVerbindlichkeitenUndAuflagenSw { get; set; }
		public decimal SummeSchuldNiBegInlGrundSw { get; set; }
		public decimal SummeSchuldNiBegEuewrGrundSw { get; set; }
		public decimal SummeSchuldNiBegEuewrNiNoAntSW { get; set; }
		public decimal SummeSchuldNiBegEuewrNoAntSw { get; set; }
		public decimal SummeSchuldNiBegInlNiNoAntSW { get; set; }
		public decimal SchuldNiBegAuslGrundSW { get; set; }
		public decimal SchuldNiBegAuslBVSW { get; set; }
		public decimal SchuldNiBegAuslNiNoAntSW { get; set; }
		public decimal SummeSchuldNiBegInlNoAntSw { get; set; }
		public decimal SchuldNiBegAuslNoAntSW { get; set; }
		public decimal SchuldSonstigeGegenst1311SW { get; set; }
		public decimal SchuldSonstigeGegenst1312SW { get; set; }
		public decimal SchuldNiBegNutzungsUndDuldungsauflagenSW { get; set; }
		public decimal SummeUnbeschrAbziehbVerbindlichkeitenNutzungsUndDuldungsauflagenSw { get; set; }
		public decimal SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4Sw { get; set; }
		public decimal SchuldBeg13aInlGrundSW { get; set; }
		public decimal SchuldBeg13aEWREUGrundSW { get; set; }
		public decimal SchuldBeg13aEWREUNoAntSW { get; set; }
		public decimal SchuldBeg13aNutzungsUndDuldungsauflagenSW { get; set; }
		public decimal SchuldBeg13dInlGrundSW { get; set; }
		public decimal SchuldBeg13dEWREUGrundSW { get; set; }
		public decimal SchuldBeg13dNutzungsUndDuldungsauflagenSW { get; set; }
		public decimal SummeAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S5Sw { get; set; }
		/// <summary>
		/// Not recomputed when VerhaeltnisVorUndNach13AText changes; both are stored separately.
		/// </summary>
		public decimal EinsMinusVerhaeltnisVorUndNach13A { get; set; }
		/// <summary>
		/// A decimal despite the Text suffix in its name.
		/// </summary>
		public decimal VerhaeltnisVorUndNach13AText { get; set; }
		public decimal NichtAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4NichtAbzugsfaehigSw { get; set; }
		public decimal AbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4AbzugsfaehigSw { get; set; }
		public decimal VerhaeltnisVorUndNach13D { get; set; }
		/// <summary>
		/// Stored apart from VerhaeltnisVorUndNach13D; changing one leaves the other unchanged.
		/// </summary>
		public decimal EinsMinusVerhaeltnisVorUndNach13D { get; set; }
		public decimal NichtAbzugsfVerbindlichkUndAuflagenNachPara10Abs6S510ProzSw { get; set; }
		public decimal AbzugsfVerbindlichkUndAuflagenNachPara10Abs6S590ProzSw { get; set; }
		/// <summary>
		/// These four repeat property names of the nested object above, but they are separate
		/// storage and are never kept in step with it.
		/// </summary>
		public decimal Anteil13AAnDenGegenleistungenVerbindlichkeitenSw { get; set; }
		public decimal Anteil13AAnDenWiederkehrendenLeistungenSw { get; set; }
		public decimal Anteil13AAnDenSonstigenSchuldenSw { get; set; }
		public decimal Anteil13AAnDenSonstigenLastenSw { get; set; }
		/// <summary>
		/// These four NettoVerm values sit beside the matching SummeSchuld and SchuldNiBeg values
		/// above but are stored independently.
		/// </summary>
		public decimal SchuldNiBegEuewrNiNoAntNettoVermSw { get; set; }
		public decimal SchuldNiBegEuewrNoAntNettoVermSw { get; set; }
		public decimal SchuldNiBegInlNiNoAntNettoVermSw { get; set; }
		public decimal SchuldNiBegInlNoAntNettoVermSw { get; set; }
		/// <summary>
		/// The names in this group differ in the letter case of 13A and 13a, and C# member names
		/// are case sensitive, so each must be spelled exactly.
		/// </summary>
		public decimal SchuldBeg13AInlNiNoAntSw { get; set; }
		public decimal SchuldBeg13aInlNoAntSw { get; set; }
		public decimal SchuldBeg13AEuewrNiNoAntSw { get; set; }
		public decimal SchuldBeg13aEuewrNoAntSw { get; set; }
	}
}
