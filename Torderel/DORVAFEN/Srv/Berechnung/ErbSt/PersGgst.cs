/*
 * Gathers, on one object, the per-person values that an inheritance-tax calculation reads and
 * writes: VerteilterGegenstand shares, nullable and non-nullable decimal amounts, a few bool flags
 * and one Int32. Every member is a plain auto-property with no validation or logic, so a value a
 * caller stores is returned unchanged, and all rules live in the code that fills and reads the
 * object. The only behavior is the constructor, which passes the new instance to
 * ZusammengefassteGegenstandInfoInitializer.InitEmptyGegenstandsInfo before any caller can use it.
 * The seven interfaces are met by these public properties, so one instance can be handed to code
 * that expects any of those views.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.EFVersicherungenRenten;
using Torderel.DORVAFEN.Srv.Interface.IData.Nachlass;
using Torderel.DORVAFEN.EFAndVermaechtnisse;
using Torderel.DORVAFEN.EFAuflagen;
using Torderel.DORVAFEN.EFPflichtteile;
using Torderel.DORVAFEN.Srv.EFLasten;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
	/// <summary>
	/// The attribute only silences the CA1704 spelling rule for the name PersGgst during code
	/// analysis and has no effect at run time. The interfaces listed below are implemented
	/// implicitly, so each of their members must exist here as a public member with a matching name
	/// and type. Renaming a property, removing it or changing its type can stop the class from
	/// compiling against one of them.
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "PersGgst")]
	public class PersGgst : 
		IZusammengefassteGegenstandsInfos, 
		IPersoenlicheVersicherung, 
		IPersoenlicheNachlassverbindlichkeitenInfos, 
		IPersoenlicheAndVermaechtnisse,
		IPersoenlicheAuflagen, 
		IPersoenlichePflichtteile,
		IPersoenlicheLasten
	{
		/// <summary>
		/// Most items come as an Sw and Vw pair of separate auto-properties. Writing one half of a
		/// pair never changes the other. When a new item is added, the usual pattern is to add both
		/// halves next to each other.
		/// </summary>
		public VerteilterGegenstand InlLufSw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlLufVw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlBegLufSw
		{
			get;
			set;
		}
		/// <summary>
		/// The members ending in Bis20, Gr20BisKleiner90 and Ab90 each hold their own share of one
		/// item. Nothing here checks that these bands add up to the matching unbanded member, so
		/// whether they are consistent depends entirely on the code that fills them.
		/// </summary>
		public VerteilterGegenstand InlLufVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlLufVerwaltVermGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlLufVerwaltVermAb90Sw
		{
			get;
			set;
		}
		/// <summary>
		/// Vorwegabschlag members exist only for the Bis20 and Gr20BisKleiner90 bands. Unlike the
		/// VerwaltVerm members above, they have no Ab90 counterpart.
		/// </summary>
		public VerteilterGegenstand InlLufVorwegabschlagBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlLufVorwegabschlagGr20BisKleiner90Sw
		{
			get;
			set;
		}
		/// <summary>
		/// Prefixed variants such as NiBegFaehiges13a, NiBeg13a and Beg13a are independent of the
		/// unprefixed member for the same item. Storing a share in one of them never adds it to, or
		/// removes it from, any other member.
		/// </summary>
		public VerteilterGegenstand NiBegFaehiges13aInlLufKeinHaken13aSw
		{
			get;
			set;
		}
		/// <summary>
		/// Only an Sw member exists for WohnteilLuf. There is no Vw counterpart.
		/// </summary>
		public VerteilterGegenstand WohnteilLufSw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBeg13aInlLufVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBeg13aInlLufVerwaltVermGr20BisKleiner90Sw
		{
			get;
			set;
		}
		/// <summary>
		/// The Euewr members mirror the Inl ones above. They add a BegDBA member and have no
		/// Wohnteil counterpart. A band added to one group has no effect on the other.
		/// </summary>
		public VerteilterGegenstand EuewrLufSw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrLufVw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrBegLufSw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrLufVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrLufVerwaltVermGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrLufVerwaltVermAb90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand BegDBAEuewrLufSw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrLufVorwegabschlagBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrLufVorwegabschlagGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBegFaehiges13aEuewrLufKeinHaken13aSw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBeg13aEuewrLufVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw
		{
			get;
			set;
		}
		/// <summary>
		/// The Ausl group holds only Sw, Vw and BegDBA members, with no band split.
		/// </summary>
		public VerteilterGegenstand AuslLufSw
		{
			get;
			set;
		}
		public VerteilterGegenstand AuslLufVw
		{
			get;
			set;
		}
		public VerteilterGegenstand BegDBAAuslLufSw
		{
			get;
			set;
		}
		/// <summary>
		/// InlGrund100Sw and InlGrundOhneVermietet are stored apart from the InlGrund pair and are
		/// not derived from it. InlGrundOhneVermietet carries no Sw or Vw suffix, so which side it
		/// holds is set only by the code that writes it.
		/// </summary>
		public VerteilterGegenstand InlGrundSw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlGrundVw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlGrund100Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlGrundOhneVermietet
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrGrundSw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrGrundVw
		{
			get;
			set;
		}
		public VerteilterGegenstand BegDBAEuewrGrundSw
		{
			get;
			set;
		}
		public VerteilterGegenstand AuslGrundSw
		{
			get;
			set;
		}
		public VerteilterGegenstand AuslGrundVw
		{
			get;
			set;
		}
		public VerteilterGegenstand BegDBAAuslGrundSw
		{
			get;
			set;
		}
		/// <summary>
		/// The Betrieb members follow the same layout as the Luf members: a pair, three VerwaltVerm
		/// bands, two Vorwegabschlag bands and NiBeg variants. The Abfindung pair sits alongside
		/// them as its own values.
		/// </summary>
		public VerteilterGegenstand InlBetriebSw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlBetriebVw
		{
			get;
			set;
		}
		public VerteilterGegenstand AbfindungBetriebSw
		{
			get;
			set;
		}
		public VerteilterGegenstand AbfindungBetriebVw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlBetriebVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlBetriebVerwaltVermGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlBetriebVerwaltVermAb90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13aInlBetriebVerwaltVermBis20Sw
		{
			get;
			set;
		}
		/// <summary>
		/// Each IsXxxVerwaltVermKaSw flag is a plain bool that reads false until something sets it.
		/// A plain bool has no separate unknown state, so false cannot tell "not applicable" apart
		/// from "never set".
		/// </summary>
		public bool IsBetriebInlandVerwaltVermKaSw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlBetriebVorwegabschlagBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlBetriebVorwegabschlagGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBegFaehiges13aInlBetriebKeinHaken13aSw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBeg13aInlBetriebVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw
		{
			get;
			set;
		}
		/// <summary>
		/// More flags of the same kind for the other item groups. The Inland and Euewr flags are
		/// set independently, so one being true says nothing about the other.
		/// </summary>
		public bool IsBetriebEuewrVerwaltVermKaSw
		{
			get;
			set;
		}
		public bool IsLufInlandVerwaltVermKaSw
		{
			get;
			set;
		}
		public bool IsLufEuewrVerwaltVermKaSw
		{
			get;
			set;
		}
		public bool IsNiNoAntInlandVerwaltVermKaSw
		{
			get;
			set;
		}
		public bool IsNiNoAntEuewrVerwaltVermKaSw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrBetriebSw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrBetriebVw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrBetriebVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrBetriebVerwaltVermGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrBetriebVerwaltVermAb90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand BegDBAEuewrBetriebSw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrBetriebVorwegabschlagBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrBetriebVorwegabschlagGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBegFaehiges13aEuewrBetriebKeinHaken13aSw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBeg13aEuewrBetriebVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand AuslBetriebSw
		{
			get;
			set;
		}
		public VerteilterGegenstand AuslBetriebVw
		{
			get;
			set;
		}
		public VerteilterGegenstand BegDBAAuslBetriebSw
		{
			get;
			set;
		}
		/// <summary>
		/// The NiNoAnt group is the most finely split. Alongside the pair it holds MitNetto and
		/// Netto variants in the Bis20 band and a Netto variant in the Gr20BisKleiner90 band, but
		/// only a VerwaltVerm member for Ab90. Each of these is a separate stored value.
		/// </summary>
		public VerteilterGegenstand InlNiNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlNiNoAntVw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13aInlNiNoAntVw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlNiNoAntBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13aInlNiNoAntVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlNiNoAntMitNettoVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlNiNoAntNettoVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13aInlNiNoAntMitNettoVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlNiNoAntNettoVerwaltVermGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlNiNoAntVerwaltVermAb90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBeg13aInlNiNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand AbfindungNiNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand AbfindungNiNoAntVw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13aInlNiNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlNiNoAntVorwegabschlagBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlNiNoAntVorwegabschlagGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBeg13aInlNiNoAntVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw
		{
			get;
			set;
		}
		/// <summary>
		/// This member stands outside the three bands and is not included in any of them by this
		/// class.
		/// </summary>
		public VerteilterGegenstand NiBegFaehige13aInlNiNoAntBeteiligungKleiner25ProzSw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrNiNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrNiNoAntVw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13aEuewrNiNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBeg13aEuewrNiNoAntNettoVerwaltVermSw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13aEuewrNiNoAntVw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrNiNoAntBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13aEuewrNiNoAntMitNettoVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrNiNoAntMitNettoVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrNiNoAntNettoVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13aEuewrNiNoAntVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrNiNoAntVerwaltVermAb90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBeg13aEuewrNiNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrNiNoAntVorwegabschlagBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBeg13aEuewrNiNoAntVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBegFaehige13aEuewrNiNoAntBeteiligungKleiner25ProzSw
		{
			get;
			set;
		}
		public VerteilterGegenstand AuslNiNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand AuslNiNoAntVw
		{
			get;
			set;
		}
		/// <summary>
		/// The InlAuslNiNoAnt pair is separate from the Inl and Ausl pairs. Nothing here derives it
		/// from them, so it returns whatever was last stored.
		/// </summary>
		public VerteilterGegenstand InlAuslNiNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlAuslNiNoAntVw
		{
			get;
			set;
		}
		/// <summary>
		/// The NoAnt members repeat the NiNoAnt layout for both Inl and Euewr. A change to one
		/// layout leaves the other as it is.
		/// </summary>
		public VerteilterGegenstand InlNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlNoAntVw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13aInlNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13aInlNoAntVw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlNoAntBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13aInlNoAntMitNettoVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlNoAntNettoVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13aInlNoAntVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlNoAntNettoVerwaltVermGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlNoAntMitNettoVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlNoAntVerwaltVermAb90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBeg13aInlNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlNoAntVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public bool IsNoAntInlandVerwaltVermKaSw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBegFaehige13aInlNoAntBeteiligungKleiner25ProzSw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBeg13aInlNoAntVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrNoAntVw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13aEuewrNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBeg13aEuewrNoAntNettoVerwaltVermSw
		{
			get;
			set;
		}
		/// <summary>
		/// Beg13aEuewrNoAnVw and Beg13aEuewrNoAntVw, a few lines below, are two distinct
		/// properties. Writing one leaves the other unchanged, so callers must use the exact name.
		/// </summary>
		public VerteilterGegenstand Beg13aEuewrNoAnVw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrNoAntBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13aEuewrNoAntVw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13aEuewrNoAntMitNettoVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrNoAntMitNettoVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrNoAntNettoVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13aEuewrNoAntVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand EuewrNoAntVerwaltVermAb90Sw
		{
			get;
			set;
		}
		public bool IsNoAntEuewrVerwaltVermKaSw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBeg13aEuewrNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBeg13aEuewrNoAntVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand AuslNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand AuslNoAntVw
		{
			get;
			set;
		}
		/// <summary>
		/// Securities, capital claims, insurance, annuities, cash, household goods, precious metals
		/// and other movables are stored as simple Sw and Vw pairs with no band split.
		/// </summary>
		public VerteilterGegenstand InlWertpapiSw
		{
			get;
			set;
		}
		public VerteilterGegenstand InlWertpapiVw
		{
			get;
			set;
		}
		public VerteilterGegenstand AuslWertpapiSw
		{
			get;
			set;
		}
		public VerteilterGegenstand AuslWertpapiVw
		{
			get;
			set;
		}
		public VerteilterGegenstand KapforderSw
		{
			get;
			set;
		}
		public VerteilterGegenstand KapforderVw
		{
			get;
			set;
		}
		public VerteilterGegenstand VersicherSw
		{
			get;
			set;
		}
		public VerteilterGegenstand VersicherVw
		{
			get;
			set;
		}
		public VerteilterGegenstand RentenSw
		{
			get;
			set;
		}
		public VerteilterGegenstand RentenVw
		{
			get;
			set;
		}
		public VerteilterGegenstand ZahlmitSw
		{
			get;
			set;
		}
		public VerteilterGegenstand ZahlmitVw
		{
			get;
			set;
		}
		public VerteilterGegenstand HausratSw
		{
			get;
			set;
		}
		public VerteilterGegenstand HausratVw
		{
			get;
			set;
		}
		public VerteilterGegenstand EdelmetSw
		{
			get;
			set;
		}
		public VerteilterGegenstand EdelmetVw
		{
			get;
			set;
		}
		public VerteilterGegenstand AndBeweglKoerperlGgstSw
		{
			get;
			set;
		}
		public VerteilterGegenstand AndBeweglKoerperlGgstVw
		{
			get;
			set;
		}
		/// <summary>
		/// AndGgst1312 carries an extra 100Sw member, like InlGrund. That member is stored on its
		/// own and is not computed from the AndGgst1312 pair.
		/// </summary>
		public VerteilterGegenstand AndGgst1312Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand AndGgst1312Vw
		{
			get;
			set;
		}
		public VerteilterGegenstand AndGgst1312100Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand RechteSw
		{
			get;
			set;
		}
		public VerteilterGegenstand RechteVw
		{
			get;
			set;
		}
		/// <summary>
		/// Each debt is kept in its own Schuld member, separate from the asset member of the same
		/// name. This class never nets a debt against an asset; any subtraction happens in the code
		/// that reads both.
		/// </summary>
		public VerteilterGegenstand SchuldInlGrundSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldInlGrundVw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldInlGrund100Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldEuewrGrundSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldEuewrGrundVw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBegDBAEuewrGrundSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldAuslGrundSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldAuslGrundVw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBegDBAAuslGrundSw
		{
			get;
			set;
		}
		/// <summary>
		/// The Schuld bands for NiNoAnt are named Bis20, Gr20BisKleiner90 and Ab90 without
		/// VerwaltVerm, and their prefixes differ from the asset members. Matching a debt band to
		/// an asset band therefore has to be done by the reading code, not by name alone.
		/// </summary>
		public VerteilterGegenstand SchuldInlNiNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldInlNiNoAntVw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldNiBeg13aInlNiNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldNiBeg13aInlNiNoAntVw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBeg13aInlNiNoAntVw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldInlNiNoAntBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldInlNiNoAntMitNettoVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBeg13aInlNiNoAntBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldInlNiNoAntGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBeg13aInlNiNoAntGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBeg13aInlNiNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldNiBeg13aInlNiNoAntNettoVermSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldInlNiNoAntAb90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldEuewrNiNoAntVw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldEuewrNiNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldNiBeg13aEuewrNiNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBeg13aEuewrNiNoAntVw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldEuewrNiNoAntBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldEuewrNiNoAntMitNettoVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBeg13aEuewrNiNoAntBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldEuewrNiNoAntGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBeg13aEuewrNiNoAntGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBeg13aEuewrNiNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldNiBeg13aEuewrNiNoAntNettoVermSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldEuewrNiNoAntAb90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldAuslNiNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldAuslNiNoAntVw
		{
			get;
			set;
		}
		/// <summary>
		/// SchuldAuslNiNoAnt has no Sw or Vw suffix and is a third value next to the pair above it.
		/// </summary>
		public VerteilterGegenstand SchuldAuslNiNoAnt
		{
			get;
			set;
		}
		/// <summary>
		/// SchuldInlNiNoAntGesamtVw is a stored value like the others, not a sum computed from the
		/// Schuld members before it.
		/// </summary>
		public VerteilterGegenstand SchuldInlNiNoAntGesamtVw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldInlNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldInlNoAntVw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldNiBeg13aInlNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldNiBeg13aInlNoAntVw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBeg13aInlNoAntVw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBegInlNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldInlNoAntBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldInlNoAntMitNettoVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBeg13aInlNoAntBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldInlNoAntGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBeg13aInlNoAntGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBeg13aInlNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldNiBeg13aInlNoAntNettoVermSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldNiBeg13aInlNoAntVerwaltVermAb90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldInlNoAntAb90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBegInlNoAntAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldNiBegInlNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldInlNoAntGesamtVw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldEuewrNoAntVw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldEuewrNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldNiBeg13aEuewrNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBeg13aEuewrNoAntVw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldEuewrNoAntBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldEuewrNoAntMitNettoVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBeg13aEuewrNoAntBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldEuewrNoAntGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBeg13aEuewrNoAntGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBeg13aEuewrNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldNiBeg13aEuewrNoAntNettoVermSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldEuewrNoAntAb90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldNiBegEuewrNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBegEuewrNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldAuslNoAntSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldAuslNoAntVw
		{
			get;
			set;
		}
		/// <summary>
		/// Debts on movables and on AndGgst1312 mirror the asset members, including a separate
		/// 100Sw member.
		/// </summary>
		public VerteilterGegenstand SchuldAndBeweglKoerperlGgstSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldAndBeweglKoerperlGgstVw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldAndGgst1312Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldAndGgst1312100Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldAndGgst1312Vw
		{
			get;
			set;
		}
		/// <summary>
		/// The SonstigeSchulden and Lasten pairs are VerteilterGegenstand shares. The P-prefixed
		/// Lasten amounts below are nullable decimals kept apart from them.
		/// </summary>
		public VerteilterGegenstand SonstigeSchuldenSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SonstigeSchuldenVw
		{
			get;
			set;
		}
		public VerteilterGegenstand LastenSw
		{
			get;
			set;
		}
		public VerteilterGegenstand LastenVw
		{
			get;
			set;
		}
		/// <summary>
		/// Being decimal?, this reads null until set, and C# lifted arithmetic carries that null
		/// forward. For example, null + 250m is null, not 250m, so a sum that includes an unset
		/// value comes out null.
		/// </summary>
		public decimal? PErwerbeAusLastenVw
		{
			get;
			set;
		}
		/// <summary>
		/// This is a non-nullable Int32, so it reads 0 until set. A stored 0 therefore cannot be
		/// told apart from a value that was never assigned.
		/// </summary>
		public Int32 IdGegenstandLastHelper
		{
			get;
			set;
		}
		public decimal? PErwerbeAusLastenSw
		{
			get;
			set;
		}
		/// <summary>
		/// The 13d members, including Beg13dGrundSelbstErmitteltSw, are independent of the InlGrund
		/// and EuewrGrund members above. A share placed here is not taken out of those.
		/// </summary>
		public VerteilterGegenstand Beg13dInlGrundSw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13dEuewrGrundSw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13dGrundSelbstErmitteltSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBeg13dInlGrundSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBeg13dEuewrGrundSw
		{
			get;
			set;
		}
		/// <summary>
		/// These Beg13a and BegBV shares are separate stored values. They are not derived from the
		/// matching band or Grund members elsewhere in this class.
		/// </summary>
		public VerteilterGegenstand Beg13aInlLufVerwaltVermBis20Sw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13aInlGrundSw
		{
			get;
			set;
		}
		public VerteilterGegenstand Beg13aEuewrGrundSw
		{
			get;
			set;
		}
		public VerteilterGegenstand BegInlBVSw
		{
			get;
			set;
		}
		public VerteilterGegenstand BegEuewrBVSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBeg13aInlGrundSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldBeg13aEuewrGrundSw
		{
			get;
			set;
		}
		/// <summary>
		/// These members carry both the 13a and 13d tags in one name. Each is still a single stored
		/// value, unrelated by code to the 13a-only or 13d-only members.
		/// </summary>
		public VerteilterGegenstand SchuldNiBeg13a13dInlGrundSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldNiBeg13a13dEuewrGrundSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw
		{
			get;
			set;
		}
		public VerteilterGegenstand SchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw
		{
			get;
			set;
		}
		/// <summary>
		/// The Beg and Bel amounts are nullable decimals, so each reads null until set. They are
		/// separate from the non-nullable AndVermaechtSw and AndVermaechtVw further down.
		/// </summary>
		public decimal? PBegAndVermaechtSw
		{
			get;
			set;
		}
		public decimal? PBegAndVermaechtVw
		{
			get;
			set;
		}
		public decimal? PBelAndVermaechtSw
		{
			get;
			set;
		}
		public decimal? PBelAndVermaechtVw
		{
			get;
			set;
		}
		/// <summary>
		/// These are nullable like the other P-prefixed amounts. An unset value stays null, and it
		/// stays null through any lifted addition.
		/// </summary>
		public decimal? PErwerbeAusAuflagenSw
		{
			get;
			set;
		}
		public decimal? PErwerbeAusAuflagenVw
		{
			get;
			set;
		}
		public decimal? PZuLeistendeAuflagenSw
		{
			get;
			set;
		}
		public decimal? PZuLeistendeAuflagenVw
		{
			get;
			set;
		}
		/// <summary>
		/// The three groups of three (Wert, Anteiliges and KapWert across the Bis20,
		/// Gr20BisKleiner90 and Ab90 bands) are non-nullable decimals, so each reads 0 until set.
		/// Adding all nine values always gives a number, even when some were never assigned.
		/// </summary>
		public decimal WertDesAnteilsGesamthandsvermoegenAuflagenBis20Sw
		{
			get;
			set;
		}
		public decimal WertDesAnteilsGesamthandsvermoegenAuflagenGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public decimal WertDesAnteilsGesamthandsvermoegenAuflagenAb90Sw
		{
			get;
			set;
		}
		public decimal AnteiligesNettoVerwaltVermAuflagenBis20Sw
		{
			get;
			set;
		}
		public decimal AnteiligesNettoVerwaltVermAuflagenGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public decimal AnteiligesNettoVerwaltVermAuflagenAb90Sw
		{
			get;
			set;
		}
		public decimal KapWertPersGesAntAuflagenBis20Sw
		{
			get;
			set;
		}
		public decimal KapWertPersGesAntAuflagenGr20BisKleiner90Sw
		{
			get;
			set;
		}
		public decimal KapWertPersGesAntAuflagenAb90Sw
		{
			get;
			set;
		}
		/// <summary>
		/// PPflichtteilVw is decimal? but PPflichtteilSw below is decimal. If neither is set, the
		/// Vw side reads null while the Sw side reads 0, so code reading both has to handle null on
		/// one side only.
		/// </summary>
		public decimal? PPflichtteilVw
		{
			get;
			set;
		}
		public decimal? PflichtteilVw
		{
			get;
			set;
		}
		public decimal? PflichtteilSw
		{
			get;
			set;
		}
		/// <summary>
		/// The Auflagen and AndVermaecht amounts are non-nullable and read 0 when unset. The
		/// nullable P-prefixed amounts above read null when unset.
		/// </summary>
		public decimal AuflagenVw
		{
			get;
			set;
		}
		public decimal AuflagenSw
		{
			get;
			set;
		}
		public decimal AndVermaechtVw
		{
			get;
			set;
		}
		public decimal AndVermaechtSw
		{
			get;
			set;
		}
		public decimal PPflichtteilSw
		{
			get;
			set;
		}

		/// <summary>
		/// Before the body runs, every property holds its type default:
		/// default(VerteilterGegenstand) for shares, null for decimal?, 0 for decimal and Int32,
		/// and false for bool. Any member the initializer does not assign keeps that default.
		/// </summary>
		public PersGgst()
		{
			// This call is the constructor's only step, so whatever the initializer writes is what
			// a new instance holds when the constructor returns.
			ZusammengefassteGegenstandInfoInitializer.InitEmptyGegenstandsInfo(this);
		}

		/// <summary>
		/// These eight nullable amounts cover Versicherung and Rente, each with Sw and Vw, each in
		/// a MitHiBliBez and an OhneHiBliBez form. Declaring them after the constructor has no
		/// effect on when they exist.
		/// </summary>
		public decimal? PersoenlicheVersicherungEinzelerfassungSwMitHiBliBez
		{
			get;
			set;
		}
		public decimal? PersoenlicheVersicherungEinzelerfassungVwMitHiBliBez
		{
			get;
			set;
		}
		public decimal? PersoenlicheRenteEinzelerfassungSwMitHiBliBez
		{
			get;
			set;
		}
		public decimal? PersoenlicheRenteEinzelerfassungVwMitHiBliBez
		{
			get;
			set;
		}
		/// <summary>
		/// The OhneHiBliBez members are stored apart from the MitHiBliBez ones. Nothing here
		/// derives one from the other, so both must be written explicitly.
		/// </summary>
		public decimal? PersoenlicheVersicherungEinzelerfassungSwOhneHiBliBez
		{
			get;
			set;
		}
		public decimal? PersoenlicheVersicherungEinzelerfassungVwOhneHiBliBez
		{
			get;
			set;
		}
		public decimal? PersoenlicheRenteEinzelerfassungSwOhneHiBliBez
		{
			get;
			set;
		}
		public decimal? PersoenlicheRenteEinzelerfassungVwOhneHiBliBez
		{
			get;
			set;
		}
	}
}
