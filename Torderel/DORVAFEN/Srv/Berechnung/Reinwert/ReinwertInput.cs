/*
 * Holds, as one mutable and serializable parameter object, all inputs the net-value calculation
 * needs for one planning case, with no logic of its own beyond construction. Asset and debt groups
 * are VerteilterGegenstand auto-properties, mostly in Sw/Vw pairs, split into Inland, EU/EWR and
 * Ausland blocks and then into band and relief variants. Callers fill the properties in any order,
 * and nothing here checks that sub-amounts agree with their totals. Because the class is
 * [Serializable], every referenced VerteilterGegenstand must be serializable too, and renaming a
 * property changes its backing field and so the shape of binary-serialized data.
 */
using System;

using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.VorgangAllgemein;

namespace Torderel.DORVAFEN.Srv.Berechnung.Reinwert
{
	/// <summary>
	/// Parameterklasse für die Methodengruppe
	///		'Reinwert'
	/// Sachverhalt in einem Planfall:
	/// Planfall_Reinvermoegen + Planfall_Reinvermoegen_Neu
	/// Angabe der NettoWerte von Aktiv- und Passivposten, dafür als obj. Wert für die weitere
	/// Umrechnung den Stichtagswert des Posten
	/// </summary>
	[Serializable]
	public sealed class ReinwertInput : IZusammengefassteGegenstandsInfos, IPlanfallVorgangAllgemeinDaten
	{
		#region I Eigenschaften

		#region Aktivposten

		#region A.1 Grundbetraege

		#region Inlandsgrundstuecke

		#region Landwirtschaftliches Vermoegen

		/// <summary>
		/// Like every VerteilterGegenstand property in this class, this is a plain auto-property
		/// with no validation. It holds whatever the caller assigns, null included, and the
		/// constructor body does not assign it.
		/// </summary>
		public VerteilterGegenstand InlLufSw { get; set; }

		/// <summary>
		/// Sw and Vw come in pairs for most groups. The two are independent auto-properties, so
		/// setting one never changes the other, and a caller who updates one figure must keep its
		/// partner consistent.
		/// </summary>
		public VerteilterGegenstand InlLufVw { get; set; }

		public VerteilterGegenstand InlBegLufSw { get; set; }

		/// <summary>
		/// The VerwaltVerm variants Bis20, Gr20BisKleiner90 and Ab90 are stored side by side.
		/// Nothing here checks that they exclude each other or that they add up to InlLufSw.
		/// </summary>
		public VerteilterGegenstand InlLufVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand InlLufVerwaltVermGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand InlLufVerwaltVermAb90Sw { get; set; }

		/// <summary>
		/// This is a plain Boolean, so it reads false until a caller sets it. It sits beside the
		/// VerwaltVerm band properties, but no code links it to them, so setting it changes no
		/// amount.
		/// </summary>
		public Boolean IsLufInlandVerwaltVermKaSw { get; set; }

		/// <summary>
		/// Vorwegabschlag exists only in the Bis20 and Gr20BisKleiner90 variants in every block of
		/// this class. Code that maps bands onto properties finds no Ab90 counterpart for it.
		/// </summary>
		public VerteilterGegenstand InlLufVorwegabschlagBis20Sw { get; set; }

		public VerteilterGegenstand InlLufVorwegabschlagGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand NiBegFaehiges13aInlLufKeinHaken13aSw { get; set; }

		/// <summary>
		/// Only the Inland agricultural block has this property. The EU/EWR and Ausland
		/// agricultural blocks have no counterpart.
		/// </summary>
		public VerteilterGegenstand WohnteilLufSw { get; set; }

		public VerteilterGegenstand NiBeg13aInlLufVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand NiBeg13aInlLufVerwaltVermGr20BisKleiner90Sw { get; set; }

		#endregion

		#region EU/EWR-Landwirtschaftliches Vermoegen

		/// <summary>
		/// The EU/EWR agricultural block mirrors the Inland layout name for name with the prefix
		/// Euewr. When one region gains or loses a property, the parallel one is easy to find this
		/// way.
		/// </summary>
		public VerteilterGegenstand EuewrLufSw { get; set; }

		public VerteilterGegenstand EuewrLufVw { get; set; }

		public VerteilterGegenstand EuewrBegLufSw { get; set; }

		public VerteilterGegenstand EuewrLufVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand EuewrLufVerwaltVermGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand EuewrLufVerwaltVermAb90Sw { get; set; }

		public Boolean IsLufEuewrVerwaltVermKaSw { get; set; }

		/// <summary>
		/// In this class, BegDBA properties appear only in EU/EWR and Ausland blocks and never in
		/// Inland ones, on both the asset side and the Schuld side.
		/// </summary>
		public VerteilterGegenstand BegDBAEuewrLufSw { get; set; }

		public VerteilterGegenstand EuewrLufVorwegabschlagBis20Sw { get; set; }

		public VerteilterGegenstand EuewrLufVorwegabschlagGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand NiBegFaehiges13aEuewrLufKeinHaken13aSw { get; set; }

		public VerteilterGegenstand NiBeg13aEuewrLufVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand NiBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw { get; set; }

		#endregion

		#region Auslands-Landwirtschaftliches Vermoegen

		/// <summary>
		/// The Ausland block has only the Sw/Vw pair and a BegDBA figure. It carries none of the
		/// band, Vorwegabschlag or flag properties of the other two regions.
		/// </summary>
		public VerteilterGegenstand AuslLufSw { get; set; }

		public VerteilterGegenstand AuslLufVw { get; set; }

		public VerteilterGegenstand BegDBAAuslLufSw { get; set; }

		#endregion

		#region Inlands-Grundstuecke

		public VerteilterGegenstand InlGrundSw { get; set; }

		public VerteilterGegenstand InlGrundVw { get; set; }

		/// <summary>
		/// Beg13a and Beg13d figures are held apart from InlGrundSw and from each other. On the
		/// debt side they are mirrored by SchuldBeg13aInlGrundSw and SchuldBeg13dInlGrundSw.
		/// </summary>
		public VerteilterGegenstand Beg13aInlGrundSw { get; set; }

		public VerteilterGegenstand Beg13dInlGrundSw { get; set; }

		/// <summary>
		/// Only the Inland Grund group has a 100 variant, matched by SchuldInlGrund100Sw. The
		/// EU/EWR and Ausland Grund groups have none.
		/// </summary>
		public VerteilterGegenstand InlGrund100Sw { get; set; }

		#endregion

		#region EU/EWR-Grundstuecke

		public VerteilterGegenstand EuewrGrundSw { get; set; }

		public VerteilterGegenstand EuewrGrundVw { get; set; }

		public VerteilterGegenstand Beg13aEuewrGrundSw { get; set; }

		public VerteilterGegenstand Beg13dEuewrGrundSw { get; set; }

		public VerteilterGegenstand BegDBAEuewrGrundSw { get; set; }

		#endregion

		#region Auslands-Grundstuecke

		public VerteilterGegenstand AuslGrundSw { get; set; }

		public VerteilterGegenstand AuslGrundVw { get; set; }

		public VerteilterGegenstand BegDBAAuslGrundSw { get; set; }

		#endregion

		#region Inlands-Betriebsgrundstueck

		public VerteilterGegenstand InlBetriebSw { get; set; }

		public VerteilterGegenstand InlBetriebVw { get; set; }

		/// <summary>
		/// The Abfindung pair has no region prefix but sits in the Inland Betrieb block. A parallel
		/// Abfindung pair exists for NiNoAnt and NoAnt, but not for the EU/EWR or Ausland blocks.
		/// </summary>
		public VerteilterGegenstand AbfindungBetriebSw { get; set; }

		public VerteilterGegenstand AbfindungBetriebVw { get; set; }

		public VerteilterGegenstand InlBetriebVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand InlBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand InlBetriebVerwaltVermAb90Sw { get; set; }

		/// <summary>
		/// This follows the same pattern as the other Is…KaSw flags. Each block with VerwaltVerm
		/// bands has exactly one such flag, and it defaults to false.
		/// </summary>
		public Boolean IsBetriebInlandVerwaltVermKaSw { get; set; }

		public VerteilterGegenstand InlBetriebVorwegabschlagBis20Sw { get; set; }

		public VerteilterGegenstand InlBetriebVorwegabschlagGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand NiBegFaehiges13aInlBetriebKeinHaken13aSw { get; set; }

		public VerteilterGegenstand NiBeg13aInlBetriebVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }

		#endregion

		#region EU/EWR-Betriebsgrundstueck

		public VerteilterGegenstand EuewrBetriebSw { get; set; }

		public VerteilterGegenstand EuewrBetriebVw { get; set; }

		public VerteilterGegenstand EuewrBetriebVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand EuewrBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand EuewrBetriebVerwaltVermAb90Sw { get; set; }

		public Boolean IsBetriebEuewrVerwaltVermKaSw { get; set; }

		public VerteilterGegenstand BegDBAEuewrBetriebSw { get; set; }

		public VerteilterGegenstand EuewrBetriebVorwegabschlagBis20Sw { get; set; }

		public VerteilterGegenstand EuewrBetriebVorwegabschlagGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand NiBegFaehiges13aEuewrBetriebKeinHaken13aSw { get; set; }

		public VerteilterGegenstand NiBeg13aEuewrBetriebVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }

		#endregion

		#region Auslands-Betriebsgrundstueck

		public VerteilterGegenstand AuslBetriebSw { get; set; }

		public VerteilterGegenstand AuslBetriebVw { get; set; }

		public VerteilterGegenstand BegDBAAuslBetriebSw { get; set; }
		#endregion

		#endregion

		#endregion

		#region A.2 Betriebsvermoegen

		#region Inlands-Betriebsgesellschaft(en)

		/// <summary>
		/// The A.2 company blocks reuse the band suffixes of the land blocks. They add Netto and
		/// MitNetto variants and a Vw figure for Beg13a, so the property set here is wider than in
		/// A.1.
		/// </summary>
		public VerteilterGegenstand InlNiNoAntSw { get; set; }

		public VerteilterGegenstand InlNiNoAntVw { get; set; }

		public VerteilterGegenstand Beg13aInlNiNoAntVw { get; set; }

		public VerteilterGegenstand InlNiNoAntBis20Sw { get; set; }

		public VerteilterGegenstand Beg13aInlNiNoAntVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand InlNiNoAntMitNettoVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand InlNiNoAntNettoVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand Beg13aInlNiNoAntMitNettoVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }

		/// <summary>
		/// Gr20BisKleiner90 has a Netto variant but no MitNetto variant, unlike Bis20. Code that
		/// walks the bands cannot assume every suffix combination exists.
		/// </summary>
		public VerteilterGegenstand InlNiNoAntNettoVerwaltVermGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand InlNiNoAntVerwaltVermAb90Sw { get; set; }

		public VerteilterGegenstand NiBeg13aInlNiNoAntSw { get; set; }

		public VerteilterGegenstand AbfindungNiNoAntSw { get; set; }

		public VerteilterGegenstand AbfindungNiNoAntVw { get; set; }

		public VerteilterGegenstand Beg13aInlNiNoAntSw { get; set; }

		public Boolean IsNiNoAntInlandVerwaltVermKaSw { get; set; }

		public VerteilterGegenstand InlNiNoAntVorwegabschlagBis20Sw { get; set; }

		public VerteilterGegenstand InlNiNoAntVorwegabschlagGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand NiBeg13aInlNiNoAntVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }

		/// <summary>
		/// Its debt partner, SchuldNiBeg13aInlNiNoAntBeteilKl25Sw, sits outside the Passivposten
		/// region under the shortened suffix BeteilKl25. A name-based lookup from this property
		/// will not find it.
		/// </summary>
		public VerteilterGegenstand NiBegFaehige13aInlNiNoAntBeteiligungKleiner25ProzSw { get; set; }

		#endregion

		#region EU/EWR-Betriebsgesellschaft(en)

		public VerteilterGegenstand EuewrNiNoAntSw { get; set; }

		public VerteilterGegenstand EuewrNiNoAntVw { get; set; }

		public VerteilterGegenstand Beg13aEuewrNiNoAntSw { get; set; }

		/// <summary>
		/// This name has no exact counterpart in the Inland A.2 block. The matching debt-side name
		/// is SchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw, further down.
		/// </summary>
		public VerteilterGegenstand NiBeg13aEuewrNiNoAntNettoVerwaltVermSw { get; set; }

		public VerteilterGegenstand Beg13aEuewrNiNoAntVw { get; set; }

		public VerteilterGegenstand EuewrNiNoAntBis20Sw { get; set; }

		public VerteilterGegenstand Beg13aEuewrNiNoAntMitNettoVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand EuewrNiNoAntMitNettoVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand EuewrNiNoAntNettoVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand Beg13aEuewrNiNoAntVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand EuewrNiNoAntVerwaltVermAb90Sw { get; set; }

		public VerteilterGegenstand NiBeg13aEuewrNiNoAntSw { get; set; }

		public Boolean IsNiNoAntEuewrVerwaltVermKaSw { get; set; }

		public VerteilterGegenstand EuewrNiNoAntVorwegabschlagBis20Sw { get; set; }

		public VerteilterGegenstand EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand NiBeg13aEuewrNiNoAntVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand NiBegFaehige13aEuewrNiNoAntBeteiligungKleiner25ProzSw { get; set; }

		#endregion

		#region Auslands-Betriebsgesellschaft(en)

		/// <summary>
		/// The Ausland company block has only the Sw/Vw pair, with no Beg13a, band or flag
		/// properties.
		/// </summary>
		public VerteilterGegenstand AuslNiNoAntSw { get; set; }

		public VerteilterGegenstand AuslNiNoAntVw { get; set; }

		#endregion

		#region Inlands-Auslands-Betriebsgesellschaft(en)

		/// <summary>
		/// This combined Inland and Ausland figure is held in addition to the per-region
		/// properties. Nothing derives it from them, so it can differ from InlNiNoAntSw plus
		/// AuslNiNoAntSw unless the caller fills both consistently.
		/// </summary>
		public VerteilterGegenstand InlAuslNiNoAntSw { get; set; }

		public VerteilterGegenstand InlAuslNiNoAntVw { get; set; }

		#endregion

		#endregion

		#region A.3 Sonstiges Vermoegen

		#region Inlands-Kapitalgesellschaft(en)

		/// <summary>
		/// The A.3 NoAnt blocks mirror the A.2 NiNoAnt blocks with the NiNo infix dropped, but they
		/// have no Vorwegabschlag properties. Code shared between the two must allow for that gap.
		/// </summary>
		public VerteilterGegenstand InlNoAntSw { get; set; }

		public VerteilterGegenstand InlNoAntVw { get; set; }

		public VerteilterGegenstand Beg13aInlNoAntVw { get; set; }

		public VerteilterGegenstand InlNoAntBis20Sw { get; set; }

		public VerteilterGegenstand Beg13aInlNoAntVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand InlNoAntMitNettoVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand InlNoAntNettoVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand Beg13aInlNoAntMitNettoVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand InlNoAntNettoVerwaltVermGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand InlNoAntVerwaltVermAb90Sw { get; set; }

		public VerteilterGegenstand NiBeg13aInlNoAntSw { get; set; }

		public VerteilterGegenstand AbfindungNoAntSw { get; set; }

		public VerteilterGegenstand AbfindungNoAntVw { get; set; }

		public VerteilterGegenstand Beg13aInlNoAntSw { get; set; }

		public Boolean IsNoAntInlandVerwaltVermKaSw { get; set; }

		public VerteilterGegenstand NiBegFaehige13aInlNoAntBeteiligungKleiner25ProzSw { get; set; }

		public VerteilterGegenstand NiBeg13aInlNoAntVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }

		#endregion

		#region EU/EWR-Kapitalgesellschaft(en)

		public VerteilterGegenstand EuewrNoAntSw { get; set; }

		public VerteilterGegenstand EuewrNoAntVw { get; set; }

		public VerteilterGegenstand Beg13aEuewrNoAntSw { get; set; }

		public VerteilterGegenstand NiBeg13aEuewrNoAntNettoVerwaltVermSw { get; set; }

		public VerteilterGegenstand Beg13aEuewrNoAntVw { get; set; }

		public VerteilterGegenstand EuewrNoAntBis20Sw { get; set; }

		public VerteilterGegenstand Beg13aEuewrNoAntMitNettoVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand EuewrNoAntMitNettoVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand EuewrNoAntNettoVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand Beg13aEuewrNoAntVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand EuewrNoAntVerwaltVermAb90Sw { get; set; }

		public VerteilterGegenstand NiBeg13aEuewrNoAntSw { get; set; }

		public Boolean IsNoAntEuewrVerwaltVermKaSw { get; set; }

		public VerteilterGegenstand NiBeg13aEuewrNoAntVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand NiBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSw { get; set; }

		#endregion

		#region Auslands-Kapitalgesellschaft(en)

		public VerteilterGegenstand AuslNoAntSw { get; set; }

		public VerteilterGegenstand AuslNoAntVw { get; set; }

		#endregion

		#region Wertpapiere

		/// <summary>
		/// Wertpapiere are split into Inl and Ausl only. No EU/EWR pair exists for this group.
		/// </summary>
		public VerteilterGegenstand InlWertpapiSw { get; set; }

		public VerteilterGegenstand InlWertpapiVw { get; set; }

		public VerteilterGegenstand AuslWertpapiSw { get; set; }

		public VerteilterGegenstand AuslWertpapiVw { get; set; }

		#endregion

		#region Kapitalforderungen

		/// <summary>
		/// Groups from here through Rechte have no region prefix and a single Sw/Vw pair, so Inland
		/// and Ausland amounts are not kept apart for them.
		/// </summary>
		public VerteilterGegenstand KapforderSw { get; set; }

		public VerteilterGegenstand KapforderVw { get; set; }

		#endregion

		#region Versicherungsguthaben

		public VerteilterGegenstand VersicherSw { get; set; }

		public VerteilterGegenstand VersicherVw { get; set; }

		#endregion

		#region Rentenanwartschaften

		public VerteilterGegenstand RentenSw { get; set; }

		public VerteilterGegenstand RentenVw { get; set; }

		#endregion

		#region Zahlungsmittelguthaben

		public VerteilterGegenstand ZahlmitSw { get; set; }

		public VerteilterGegenstand ZahlmitVw { get; set; }

		#endregion

		#region Hausrat

		public VerteilterGegenstand HausratSw { get; set; }

		public VerteilterGegenstand HausratVw { get; set; }

		#endregion

		#region Gegenstaende aus Edelmetallen oder Edelsteinen

		public VerteilterGegenstand EdelmetSw { get; set; }

		public VerteilterGegenstand EdelmetVw { get; set; }

		#endregion

		#region Andere bewegliche koerperliche Gegenstaende

		public VerteilterGegenstand AndBeweglKoerperlGgstSw { get; set; }

		public VerteilterGegenstand AndBeweglKoerperlGgstVw { get; set; }

		#endregion

		#region Sonstige Gegenstaende nach § 13.1 und 13.2 ErbStDV

		public VerteilterGegenstand AndGgst1312Sw { get; set; }

		public VerteilterGegenstand AndGgst1312Vw { get; set; }

		/// <summary>
		/// Like InlGrund, this group has a third 100 property beside its pair. Its debt partners
		/// SchuldAndGgst1312Sw, SchuldAndGgst1312100Sw and SchuldAndGgst1312Vw sit in the P.3
		/// Inland-Ausland region.
		/// </summary>
		public VerteilterGegenstand AndGgst1312100Sw { get; set; }

		#endregion

		#region Rechte

		public VerteilterGegenstand RechteSw { get; set; }

		public VerteilterGegenstand RechteVw { get; set; }

		#endregion

		#endregion

		#endregion

		#region Passivposten

		#region P.1 Grundbetraege

		#region Inland

		/// <summary>
		/// Debt properties use the Schuld prefix plus the name of the asset they relate to; for
		/// example, this one pairs with Beg13aInlGrundSw. The pairing exists only in the names, and
		/// no reference links the two objects.
		/// </summary>
		public VerteilterGegenstand SchuldBeg13aInlGrundSw { get; set; }

		public VerteilterGegenstand SchuldBeg13dInlGrundSw { get; set; }

		public VerteilterGegenstand SchuldInlGrundSw { get; set; }

		public VerteilterGegenstand SchuldInlGrundVw { get; set; }

		public VerteilterGegenstand SchuldInlGrund100Sw { get; set; }

		#endregion

		#region EU/EWR

		public VerteilterGegenstand SchuldBeg13aEuewrGrundSw { get; set; }

		public VerteilterGegenstand SchuldBeg13dEuewrGrundSw { get; set; }

		public VerteilterGegenstand SchuldEuewrGrundSw { get; set; }

		public VerteilterGegenstand SchuldEuewrGrundVw { get; set; }

		public VerteilterGegenstand SchuldBegDBAEuewrGrundSw { get; set; }

		#endregion

		#region Ausland

		public VerteilterGegenstand SchuldAuslGrundSw { get; set; }

		public VerteilterGegenstand SchuldAuslGrundVw { get; set; }

		public VerteilterGegenstand SchuldBegDBAAuslGrundSw { get; set; }

		#endregion

		#endregion

		#region P.2 Betriebsvermoegen

		#region Inland

		/// <summary>
		/// The P.2 Inland debt block holds both Sw and Vw figures for NiBeg13a and Beg13a, while
		/// the asset side holds Vw only for Beg13a.
		/// </summary>
		public VerteilterGegenstand SchuldInlNiNoAntSw { get; set; }

		public VerteilterGegenstand SchuldInlNiNoAntVw { get; set; }

		public VerteilterGegenstand SchuldNiBeg13aInlNiNoAntSw { get; set; }

		public VerteilterGegenstand SchuldNiBeg13aInlNiNoAntVw { get; set; }

		public VerteilterGegenstand SchuldBeg13aInlNiNoAntVw { get; set; }

		public VerteilterGegenstand SchuldInlNiNoAntBis20Sw { get; set; }

		public VerteilterGegenstand SchuldInlNiNoAntMitNettoVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand SchuldBeg13aInlNiNoAntBis20Sw { get; set; }

		public VerteilterGegenstand SchuldInlNiNoAntGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand SchuldBeg13aInlNiNoAntGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand SchuldBeg13aInlNiNoAntSw { get; set; }

		public VerteilterGegenstand SchuldNiBeg13aInlNiNoAntNettoVermSw { get; set; }

		public VerteilterGegenstand SchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw { get; set; }

		/// <summary>
		/// The debt band name drops the VerwaltVerm infix used on the asset side, where the partner
		/// is InlNiNoAntVerwaltVermAb90Sw. Matching debts to assets must follow this mapping rather
		/// than just prefixing Schuld.
		/// </summary>
		public VerteilterGegenstand SchuldInlNiNoAntAb90Sw { get; set; }

		#endregion

		#region EU/EWR

		public VerteilterGegenstand SchuldEuewrNiNoAntVw { get; set; }

		public VerteilterGegenstand SchuldEuewrNiNoAntSw { get; set; }

		public VerteilterGegenstand SchuldNiBeg13aEuewrNiNoAntSw { get; set; }

		public VerteilterGegenstand SchuldBeg13aEuewrNiNoAntVw { get; set; }

		public VerteilterGegenstand SchuldEuewrNiNoAntBis20Sw { get; set; }

		public VerteilterGegenstand SchuldEuewrNiNoAntMitNettoVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand SchuldBeg13aEuewrNiNoAntBis20Sw { get; set; }

		public VerteilterGegenstand SchuldEuewrNiNoAntGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand SchuldBeg13aEuewrNiNoAntGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand SchuldBeg13aEuewrNiNoAntSw { get; set; }

		public VerteilterGegenstand SchuldNiBeg13aEuewrNiNoAntNettoVermSw { get; set; }

		public VerteilterGegenstand SchuldEuewrNiNoAntAb90Sw { get; set; }

		public VerteilterGegenstand SchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw { get; set; }

		#endregion

		#region Ausland

		public VerteilterGegenstand SchuldAuslNiNoAntSw { get; set; }

		public VerteilterGegenstand SchuldAuslNiNoAntVw { get; set; }

		public VerteilterGegenstand SchuldAuslNiNoAnt { get; set; }

		#endregion

		#region Inland-Ausland

		/// <summary>
		/// This is the only property in the P.2 Inland-Ausland region. It exists as Vw only, with
		/// no Sw partner.
		/// </summary>
		public VerteilterGegenstand SchuldInlNiNoAntGesamtVw { get; set; }

		#endregion

		#endregion

		#region P.3 Sonstiges Vermoegen

		#region Inland

		/// <summary>
		/// Beg and NiBeg appear here without 13a, next to separate Beg13a and NiBeg13a properties
		/// for the same group, so both naming forms coexist in this block.
		/// </summary>
		public VerteilterGegenstand SchuldBegInlNoAntSw { get; set; }

		public VerteilterGegenstand SchuldNiBegInlNoAntSw { get; set; }

		public VerteilterGegenstand SchuldInlNoAntSw { get; set; }

		public VerteilterGegenstand SchuldInlNoAntVw { get; set; }

		public VerteilterGegenstand SchuldInlNoAntBis20Sw { get; set; }

		public VerteilterGegenstand SchuldInlNoAntMitNettoVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand SchuldBeg13aInlNoAntBis20Sw { get; set; }

		public VerteilterGegenstand SchuldInlNoAntGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand SchuldBeg13aInlNoAntGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand SchuldBeg13aInlNoAntSw { get; set; }

		public VerteilterGegenstand SchuldNiBeg13aInlNoAntNettoVermSw { get; set; }

		public VerteilterGegenstand SchuldNiBeg13aInlNoAntVerwaltVermAb90Sw { get; set; }

		public VerteilterGegenstand SchuldInlNoAntAb90Sw { get; set; }

		public VerteilterGegenstand SchuldNiBeg13aInlNoAntVw { get; set; }

		public VerteilterGegenstand SchuldBeg13aInlNoAntVw { get; set; }

		/// <summary>
		/// Unlike SchuldInlNiNoAntGesamtVw, this Gesamt figure sits in the Inland region of P.3
		/// rather than in an Inland-Ausland region.
		/// </summary>
		public VerteilterGegenstand SchuldInlNoAntGesamtVw { get; set; }

		#endregion

		#region EU/EWR

		public VerteilterGegenstand SchuldNiBegEuewrNoAntSw { get; set; }

		public VerteilterGegenstand SchuldBegEuewrNoAntSw { get; set; }

		public VerteilterGegenstand SchuldEuewrNoAntSw { get; set; }

		public VerteilterGegenstand SchuldEuewrNoAntVw { get; set; }

		public VerteilterGegenstand SchuldEuewrNoAntBis20Sw { get; set; }

		public VerteilterGegenstand SchuldEuewrNoAntMitNettoVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand SchuldBeg13aEuewrNoAntBis20Sw { get; set; }

		public VerteilterGegenstand SchuldEuewrNoAntGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand SchuldBeg13aEuewrNoAntGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand SchuldBeg13aEuewrNoAntSw { get; set; }

		public VerteilterGegenstand SchuldNiBeg13aEuewrNoAntNettoVermSw { get; set; }

		public VerteilterGegenstand SchuldEuewrNoAntAb90Sw { get; set; }

		public VerteilterGegenstand SchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw { get; set; }

		public VerteilterGegenstand SchuldBeg13aEuewrNoAntVw { get; set; }

		#endregion

		#region Ausland

		public VerteilterGegenstand SchuldAuslNoAntSw { get; set; }

		public VerteilterGegenstand SchuldAuslNoAntVw { get; set; }

		#endregion

		#region Inland-Ausland

		#region andere Gegenstaende

		/// <summary>
		/// These debt properties have no region prefix, like their asset partners
		/// AndBeweglKoerperlGgstSw and AndBeweglKoerperlGgstVw.
		/// </summary>
		public VerteilterGegenstand SchuldAndBeweglKoerperlGgstSw { get; set; }

		public VerteilterGegenstand SchuldAndBeweglKoerperlGgstVw { get; set; }

		public VerteilterGegenstand SchuldAndGgst1312Sw { get; set; }

		public VerteilterGegenstand SchuldAndGgst1312100Sw { get; set; }

		public VerteilterGegenstand SchuldAndGgst1312Vw { get; set; }

		#endregion

		#region sonstige Schulden

		/// <summary>
		/// Sonstige Schulden and dauernde Lasten have no asset-side partner in this class. They are
		/// standalone debt pairs.
		/// </summary>
		public VerteilterGegenstand SonstigeSchuldenSw { get; set; }

		public VerteilterGegenstand SonstigeSchuldenVw { get; set; }

		#endregion

		#region dauernde Lasten

		public VerteilterGegenstand LastenSw { get; set; }

		public VerteilterGegenstand LastenVw { get; set; }

		#endregion

		#endregion

		#endregion

		#endregion

		/// <summary>
		/// The properties from here to KostenersatzSw sit directly in the Eigenschaften region,
		/// outside both Aktivposten and Passivposten. They mix asset, debt and cost figures, so
		/// their position does not tell which side they belong to.
		/// </summary>
		public VerteilterGegenstand Beg13dGrundSelbstErmitteltSw { get; set; }

		public VerteilterGegenstand Beg13aInlLufVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand Beg13aInlLufVerwaltVermGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand Beg13AEuewrLufVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand Beg13aEuewrLufVerwaltVermGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand Beg13aInlBetriebVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand Beg13aInlBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }

		public VerteilterGegenstand BegInlBVSw { get; set; }

		public VerteilterGegenstand Beg13aEuewrBetriebVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }

		/// <summary>
		/// This is one of two SelbstErmittelt properties, alongside Beg13dGrundSelbstErmitteltSw.
		/// Each is a separate VerteilterGegenstand, not derived from the group properties.
		/// </summary>
		public VerteilterGegenstand PBeg13aVermSelbstErmitteltSw { get; set; }

		/// <summary>
		/// There is one property per region, Inland, EU/EWR and Ausland, each combining 13a and 13d
		/// in its name. The Ausland one has no separate Beg13a or Beg13d debt properties beside it.
		/// </summary>
		public VerteilterGegenstand SchuldNiBeg13a13dInlGrundSw { get; set; }

		public VerteilterGegenstand SchuldNiBeg13a13dEuewrGrundSw { get; set; }

		public VerteilterGegenstand SchuldNiBeg13a13dAuslGrundSw { get; set; }

		public VerteilterGegenstand SchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw { get; set; }

		public VerteilterGegenstand SchuldNiBeg13aInlNiNoAntBeteilKl25Sw { get; set; }

		public VerteilterGegenstand SchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw { get; set; }

		public VerteilterGegenstand SchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw { get; set; }

		public VerteilterGegenstand SchuldNiBeg13aAuslNiNoAntSw { get; set; }

		public VerteilterGegenstand SchuldNiBeg13aInlNoAntSw { get; set; }

		public VerteilterGegenstand SchuldNiBeg13aEuewrNoAntSw { get; set; }

		public VerteilterGegenstand SchuldNiBeg13aAuslNoAntSw { get; set; }

		public VerteilterGegenstand SchuldNiBegAndBeweglKoerperlGgstSw { get; set; }

		public VerteilterGegenstand SchuldNiBegAndGgst1312Sw { get; set; }

		/// <summary>
		/// Nullable so that an amount nobody entered (null) stays distinct from an entered 0. The
		/// constructor assigns no value here, so it reads null until set.
		/// </summary>
		public Nullable<Decimal> AuflagenSw { get; set; }

		public Nullable<Decimal> PflichtteilSw { get; set; }

		/// <summary>
		/// This is one of the two properties the constructor always replaces with a new object, so
		/// it reads non-null on a fresh instance until a caller assigns null. Unlike the other
		/// bequest and cost figures, it is a VerteilterGegenstand, not a Nullable&lt;Decimal&gt;.
		/// </summary>
		public VerteilterGegenstand SachvermaechtSw { get; set; }

		public VerteilterGegenstand SchuldSachvermaechtSw { get; set; }

		/// <summary>
		/// AndVermaechtSw is a single Nullable&lt;Decimal&gt;, unlike the distributed
		/// SachvermaechtSw, and it has no Schuld partner in this class.
		/// </summary>
		public Nullable<Decimal> AndVermaechtSw { get; set; }

		/// <summary>
		/// Lifted + on Nullable&lt;Decimal&gt; yields null if any operand is null. For example,
		/// 5000m + null is null, so a sum over the cost fields from here to KostenersatzSw needs ??
		/// 0 or GetValueOrDefault() to treat a missing amount as zero.
		/// </summary>
		public Nullable<Decimal> BestattungskostenSw { get; set; }

		public Nullable<Decimal> GrabdenkmalSw { get; set; }

		public Nullable<Decimal> GrabpflegeSw { get; set; }

		/// <summary>
		/// This is another independent Nullable&lt;Decimal&gt;. No check ties it to
		/// BestattungskostenSw, GrabdenkmalSw or GrabpflegeSw, so overlapping amounts can be
		/// entered twice.
		/// </summary>
		public Nullable<Decimal> NachlasskostenSw { get; set; }

		/// <summary>
		/// Kept in the same Nullable&lt;Decimal&gt; form as the costs above. Null means not
		/// entered, and 0 means entered as zero.
		/// </summary>
		public Nullable<Decimal> KostenersatzSw { get; set; }

		#endregion

		#region IZusammengefassteGegenstandsInfos Member

		/// <summary>
		/// sichere Eigenschaft RBMandantNummer der ZusammengefassteGegenstandInfo
		/// </summary>
		public int MandantNummer { get; set; }

		/// <summary>
		/// sichere Eigenschaft Name der ZusammengefassteGegenstandInfo
		/// </summary>
		public string MandantnameLang { get; set; }

		#endregion

		#region IPlanfallVorgangAllgemeinDaten Member

		/// <summary>
		/// sichere Eigenschaft Bezeichnung_1 des Planfall
		/// </summary>
		public string PlanfallBezeichnung { get; set; }

		/// <summary>
		/// sichere Eigenschaft ArtPlanfall des Planfall
		/// </summary>
		public ArtPlanfall ArtPlanfall { get; set; }

		/// <summary>
		/// sichere Eigenschaft IDPlanfall des Planfall
		/// </summary>
		public int IdPlanfall { get; set; }

		/// <summary>
		/// sichere Eigenschaft IDAnkerperson des Planfall
		/// </summary>
		public int IdAnkerperson { get; set; }

		/// <summary>
		/// sichere Eigenschaft Bezeichnung_1 des Vorgang
		/// </summary>
		public string VorgangBezeichnung { get; set; }

		/// <summary>
		/// sichere Eigenschaft Stichtag der _Vorgang
		/// </summary>
		/// <!-- DataMapping="Stichtag" -->
		public DateTime VorgangStichtag { get; set; }

		/// <summary>
		/// sichere Eigenschaft ArtVorgang der _Vorgang
		/// </summary>
		public ArtVorgang ArtVorgang { get; set; }

		/// <summary>
		/// sichere Eigenschaft IDVorgang der _Vorgang
		/// </summary>
		public int IdVorgang { get; set; }

		/// <summary>
		/// sichere Eigenschaft Name der Anker
		/// </summary>
		/// <!-- DataMapping="NameAnkerpersonVonAnker(IDAnkerperson)" -->
		public string ErblasserSchenkernameLang { get; set; }

		/// <summary>
		/// sichere Eigenschaft FamilienStandSeit der Anker
		/// </summary>
		/// <!-- DataMapping="FamilienStandSeit(IDAnkerperson)" -->
		public DateTime? FamilienStandSeit { get; set; }

		/// <summary>
		/// sichere Eigenschaft FamilienStand der Anker
		/// </summary>
		/// <!-- DataMapping="FamilienStand(IDAnkerperson)" -->
		public Familienstand Familienstand { get; set; }

		/// <summary>
		/// sichere Eigenschaft GueterstandSeit der Anker
		/// </summary>
		/// <!-- DataMapping="GueterstandSeit(IDAnkerperson)" -->
		public DateTime? GueterstandSeit { get; set; }

		/// <summary>
		/// sichere Eigenschaft Gueterstand der Anker
		/// </summary>
		/// <!-- DataMapping="Gueterstand(IDAnkerperson)" -->
		public Gueterstand Gueterstand { get; set; }

		#endregion

		/// <summary>
		/// This parameterless constructor is the only one, so an instance is always created empty
		/// and then filled through its setters.
		/// </summary>
		public ReinwertInput()
		{
			// Runs before the two assignments below, so those assignments overwrite anything the
			// initializer might set on SachvermaechtSw or SchuldSachvermaechtSw. Placed after
			// them, it could replace those two objects.
			ZusammengefassteGegenstandInfoInitializer.InitEmptyGegenstandsInfo(this);
			// Creates a new object for each instance, so two ReinwertInput instances never share
			// one SachvermaechtSw, and changing one leaves the other unchanged.
			SachvermaechtSw = new VerteilterGegenstand("SachvermaechtnisSW");
			// This is the debt counterpart of SachvermaechtSw, built the same way with its own
			// label string passed to the VerteilterGegenstand constructor.
			SchuldSachvermaechtSw = new VerteilterGegenstand("SchuldSachvermaechtnisRW");
		}
	}
}
