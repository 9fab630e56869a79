/*
 * Gathers every input value of one estate case in a single sealed, serializable object that
 * consumers read through the INachlassInput, IZusammengefassteGegenstandsInfos and
 * IPlanfallVorgangAllgemeinDaten interfaces. Nearly all members are auto-properties of type
 * VerteilterGegenstand. After them come nullable decimal amounts, then plain identifiers, strings
 * and enums for client, plan case and transaction. The only logic runs at construction, where the
 * new instance hands itself to ZusammengefassteGegenstandInfoInitializer before any caller can
 * touch it. After that, callers set and read properties in any order, and nothing in the class
 * keeps values consistent with each other. Defining CODE_ANALYSIS keeps the conditional
 * SuppressMessage attributes further down in the compiled assembly.
 */
#define CODE_ANALYSIS
#pragma warning disable 1591

namespace Torderel.DORVAFEN.Srv.Data 
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Xml.Serialization;
	using System.Xml.Schema;



	using Torderel.DORVAFEN.VorgangAllgemein;
	using Torderel.DORVAFEN.Srv;
	using Torderel.DORVAFEN.Basis;
	using Torderel.DORVAFEN.Basis.Definitions;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq.Expressions;
    using System.Xml.XPath;
    using System.Collections;
    using Torderel.DORVAFEN.Srv.Berechnung;
    using Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp;


	/// <summary>
	/// Speichert die Eingaben, Eingabe für die Nachlass-Rechenfunktionen
	/// </summary>
	
	[Serializable]
	public sealed class NachlassInput
		: INachlassInput, IZusammengefassteGegenstandsInfos, IPlanfallVorgangAllgemeinDaten
	{
		/// <summary>
		/// Every VerteilterGegenstand property is a plain auto-property with a public setter, so a
		/// caller can replace the instance prepared by the constructor, including with null, and no
		/// other property changes as a result. Names mostly come as Sw and Vw variants of one stem,
		/// as InlLufSw and InlLufVw here, while the banded variants below carry only Sw.
		/// </summary>
		public VerteilterGegenstand InlLufSw { get; set; }
		public VerteilterGegenstand InlLufVw { get; set; }
		public VerteilterGegenstand InlBegLufSw { get; set; }
		/// <summary>
		/// The Bis20, Gr20BisKleiner90 and Ab90 variants are separate properties with no link to
		/// each other or to InlLufSw. If a consumer expects them to add up to the unbanded value,
		/// whoever fills them has to make that so, because no setter here checks it.
		/// </summary>
		public VerteilterGegenstand InlLufVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand InlLufVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand InlLufVerwaltVermAb90Sw { get; set; }
		public VerteilterGegenstand InlLufVorwegabschlagBis20Sw { get; set; }
		public VerteilterGegenstand InlLufVorwegabschlagGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand NiBegFaehiges13aInlLufKeinHaken13aSw { get; set; }
		public VerteilterGegenstand WohnteilLufSw { get; set; }
		public VerteilterGegenstand NiBeg13aInlLufVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand NiBeg13aInlLufVerwaltVermGr20BisKleiner90Sw { get; set; }
		/// <summary>
		/// The Euewr group shares its suffix set with the Inl group above, so when tracing or
		/// extending one list, check the other. Euewr also has a BegDBA entry that Inl lacks, and
		/// WohnteilLufSw has no Euewr twin.
		/// </summary>
		public VerteilterGegenstand EuewrLufSw { get; set; }
		public VerteilterGegenstand EuewrLufVw { get; set; }
		public VerteilterGegenstand EuewrBegLufSw { get; set; }
		public VerteilterGegenstand EuewrLufVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand EuewrLufVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand EuewrLufVerwaltVermAb90Sw { get; set; }
		public VerteilterGegenstand BegDBAEuewrLufSw { get; set; }
		public VerteilterGegenstand EuewrLufVorwegabschlagBis20Sw { get; set; }
		public VerteilterGegenstand EuewrLufVorwegabschlagGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand NiBegFaehiges13aEuewrLufKeinHaken13aSw { get; set; }
		public VerteilterGegenstand NiBeg13aEuewrLufVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand NiBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw { get; set; }
		/// <summary>
		/// The Ausl group holds only Sw, Vw and a BegDBA variant, with none of the banded,
		/// Vorwegabschlag or 13a entries the other two locations carry.
		/// </summary>
		public VerteilterGegenstand AuslLufSw { get; set; }
		public VerteilterGegenstand AuslLufVw { get; set; }
		public VerteilterGegenstand BegDBAAuslLufSw { get; set; }
		/// <summary>
		/// For Grund the relief variants are named Beg13a and Beg13d rather than banded.
		/// InlGrund100Sw has a matching SchuldInlGrund100Sw in the debt block, so a reader tracing
		/// one value will find its counterpart there.
		/// </summary>
		public VerteilterGegenstand InlGrundSw { get; set; }
		public VerteilterGegenstand InlGrundVw { get; set; }
		public VerteilterGegenstand Beg13aInlGrundSw { get; set; }
		public VerteilterGegenstand Beg13dInlGrundSw { get; set; }
		public VerteilterGegenstand InlGrund100Sw { get; set; }
		public VerteilterGegenstand EuewrGrundSw { get; set; }
		public VerteilterGegenstand EuewrGrundVw { get; set; }
		public VerteilterGegenstand Beg13aEuewrGrundSw { get; set; }
		public VerteilterGegenstand Beg13dEuewrGrundSw { get; set; }
		public VerteilterGegenstand BegDBAEuewrGrundSw { get; set; }
		public VerteilterGegenstand AuslGrundSw { get; set; }
		public VerteilterGegenstand AuslGrundVw { get; set; }
		public VerteilterGegenstand BegDBAAuslGrundSw { get; set; }
		/// <summary>
		/// AbfindungBetriebSw and AbfindungBetriebVw sit in the Betrieb group without a location
		/// prefix, the same way AbfindungNiNoAntSw and AbfindungNiNoAntVw appear among the NiNoAnt
		/// entries.
		/// </summary>
		public VerteilterGegenstand InlBetriebSw { get; set; }
		public VerteilterGegenstand InlBetriebVw { get; set; }
		public VerteilterGegenstand AbfindungBetriebSw { get; set; }
		public VerteilterGegenstand AbfindungBetriebVw { get; set; }
		public VerteilterGegenstand InlBetriebVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand InlBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand InlBetriebVerwaltVermAb90Sw { get; set; }
		public VerteilterGegenstand BegInlBVSw { get; set; }
		public VerteilterGegenstand Beg13aInlBetriebVerwaltVermBis20Sw { get; set; }
		/// <summary>
		/// This flag is a non-nullable bool placed among the object properties, so an instance
		/// whose flag was never set reads false, exactly like one explicitly set to false.
		/// </summary>
		public bool IsBetriebInlandVerwaltVermKaSw { get; set; }
		public VerteilterGegenstand InlBetriebVorwegabschlagBis20Sw { get; set; }
		public VerteilterGegenstand InlBetriebVorwegabschlagGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand NiBegFaehiges13aInlBetriebKeinHaken13aSw { get; set; }
		public VerteilterGegenstand NiBeg13aInlBetriebVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }
		/// <summary>
		/// These flags and the two NoAnt flags further down are stored apart from the
		/// VerteilterGegenstand values they refer to by name. Setting a flag changes no value, so
		/// any consumer combining a flag with a value applies that rule itself.
		/// </summary>
		public bool IsBetriebEuewrVerwaltVermKaSw { get; set; }
		public bool IsLufInlandVerwaltVermKaSw { get; set; }
		public bool IsLufEuewrVerwaltVermKaSw { get; set; }
		public bool IsNiNoAntInlandVerwaltVermKaSw { get; set; }
		public bool IsNiNoAntEuewrVerwaltVermKaSw { get; set; }
		public VerteilterGegenstand EuewrBetriebSw { get; set; }
		public VerteilterGegenstand EuewrBetriebVw { get; set; }
		public VerteilterGegenstand EuewrBetriebVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand EuewrBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand EuewrBetriebVerwaltVermAb90Sw { get; set; }
		public VerteilterGegenstand BegDBAEuewrBetriebSw { get; set; }
		public VerteilterGegenstand EuewrBetriebVorwegabschlagBis20Sw { get; set; }
		public VerteilterGegenstand EuewrBetriebVorwegabschlagGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand NiBegFaehiges13aEuewrBetriebKeinHaken13aSw { get; set; }
		public VerteilterGegenstand NiBeg13aEuewrBetriebVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand AuslBetriebSw { get; set; }
		public VerteilterGegenstand AuslBetriebVw { get; set; }
		public VerteilterGegenstand BegDBAAuslBetriebSw { get; set; }
		/// <summary>
		/// The NiNoAnt block splits further than the others. Besides the bands it has
		/// MitNettoVerwaltVerm, NettoVerwaltVerm and BeteiligungKleiner25Proz variants, and each is
		/// again a separate property with no computed relation to InlNiNoAntSw.
		/// </summary>
		public VerteilterGegenstand InlNiNoAntSw { get; set; }
		public VerteilterGegenstand InlNiNoAntVw { get; set; }
		public VerteilterGegenstand Beg13aInlNiNoAntVw { get; set; }
		public VerteilterGegenstand InlNiNoAntBis20Sw { get; set; }
		public VerteilterGegenstand Beg13aInlNiNoAntMitNettoVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand InlNiNoAntMitNettoVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand InlNiNoAntNettoVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand Beg13aInlNiNoAntVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand InlNiNoAntNettoVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand InlNiNoAntVerwaltVermAb90Sw { get; set; }
		public VerteilterGegenstand NiBeg13aInlNiNoAntSw { get; set; }
		public VerteilterGegenstand AbfindungNiNoAntSw { get; set; }
		public VerteilterGegenstand AbfindungNiNoAntVw { get; set; }
		public VerteilterGegenstand Beg13aInlNiNoAntSw { get; set; }
		public VerteilterGegenstand InlNiNoAntVorwegabschlagBis20Sw { get; set; }
		public VerteilterGegenstand InlNiNoAntVorwegabschlagGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand NiBeg13aInlNiNoAntVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand NiBegFaehige13aInlNiNoAntBeteiligungKleiner25ProzSw { get; set; }
		public VerteilterGegenstand EuewrNiNoAntSw { get; set; }
		public VerteilterGegenstand EuewrNiNoAntVw { get; set; }
		public VerteilterGegenstand Beg13aEuewrNiNoAntSw { get; set; }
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
		public VerteilterGegenstand EuewrNiNoAntVorwegabschlagBis20Sw { get; set; }
		public VerteilterGegenstand EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand NiBeg13aEuewrNiNoAntVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand NiBegFaehige13aEuewrNiNoAntBeteiligungKleiner25ProzSw { get; set; }
		public VerteilterGegenstand AuslNiNoAntSw { get; set; }
		public VerteilterGegenstand AuslNiNoAntVw { get; set; }
		public VerteilterGegenstand InlAuslNiNoAntSw { get; set; }
		public VerteilterGegenstand InlAuslNiNoAntVw { get; set; }
		/// <summary>
		/// The NoAnt block largely repeats the NiNoAnt names with NoAnt in their place, though not
		/// in the same order. A few entries, such as AbfindungNiNoAntSw and InlAuslNiNoAntSw, have
		/// no NoAnt twin, so search both lists to find a property's counterpart.
		/// </summary>
		public VerteilterGegenstand InlNoAntSw { get; set; }
		public VerteilterGegenstand InlNoAntVw { get; set; }
		public VerteilterGegenstand Beg13aInlNoAntSw { get; set; }
		public VerteilterGegenstand Beg13aInlNoAntVw { get; set; }
		public VerteilterGegenstand InlNoAntBis20Sw { get; set; }
		public VerteilterGegenstand Beg13aInlNoAntMitNettoVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand InlNoAntMitNettoVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand InlNoAntNettoVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand Beg13aInlNoAntVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand InlNoAntNettoVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand InlNoAntVerwaltVermAb90Sw { get; set; }
		public VerteilterGegenstand NiBeg13aInlNoAntSw { get; set; }
		public bool IsNoAntInlandVerwaltVermKaSw { get; set; }
		public bool IsNoAntEuewrVerwaltVermKaSw { get; set; }
		public VerteilterGegenstand NiBegFaehige13aInlNoAntBeteiligungKleiner25ProzSw { get; set; }
		public VerteilterGegenstand NiBeg13aInlNoAntVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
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
		public VerteilterGegenstand NiBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSw { get; set; }
		public VerteilterGegenstand NiBeg13aEuewrNoAntVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand AuslNoAntSw { get; set; }
		public VerteilterGegenstand AuslNoAntVw { get; set; }
		/// <summary>
		/// From here the asset properties no longer split by relief or bands. Each is a single Sw
		/// and Vw pair, and AndGgst1312100Sw is the only extra variant.
		/// </summary>
		public VerteilterGegenstand InlWertpapiSw { get; set; }
		public VerteilterGegenstand InlWertpapiVw { get; set; }
		public VerteilterGegenstand AuslWertpapiSw { get; set; }
		public VerteilterGegenstand AuslWertpapiVw { get; set; }
		public VerteilterGegenstand KapforderSw { get; set; }
		public VerteilterGegenstand KapforderVw { get; set; }
		public VerteilterGegenstand VersicherSw { get; set; }
		public VerteilterGegenstand VersicherVw { get; set; }
		public VerteilterGegenstand RentenSw { get; set; }
		public VerteilterGegenstand RentenVw { get; set; }
		public VerteilterGegenstand ZahlmitSw { get; set; }
		public VerteilterGegenstand ZahlmitVw { get; set; }
		public VerteilterGegenstand HausratSw { get; set; }
		public VerteilterGegenstand HausratVw { get; set; }
		public VerteilterGegenstand EdelmetSw { get; set; }
		public VerteilterGegenstand EdelmetVw { get; set; }
		public VerteilterGegenstand AndBeweglKoerperlGgstSw { get; set; }
		public VerteilterGegenstand AndBeweglKoerperlGgstVw { get; set; }
		public VerteilterGegenstand AndGgst1312Sw { get; set; }
		public VerteilterGegenstand AndGgst1312Vw { get; set; }
		public VerteilterGegenstand AndGgst1312100Sw { get; set; }
		public VerteilterGegenstand RechteSw { get; set; }
		public VerteilterGegenstand RechteVw { get; set; }
		/// <summary>
		/// Debts reuse the VerteilterGegenstand type and the asset naming with a Schuld prefix, so
		/// only the property a value sits in marks it as a debt. Nothing in this class offsets
		/// these values against the assets; any netting happens in the code that reads them.
		/// </summary>
		public VerteilterGegenstand SchuldBeg13aInlGrundSw { get; set; }
		public VerteilterGegenstand SchuldBeg13dInlGrundSw { get; set; }
		public VerteilterGegenstand SchuldInlGrundSw { get; set; }
		public VerteilterGegenstand SchuldInlGrundVw { get; set; }
		public VerteilterGegenstand SchuldInlGrund100Sw { get; set; }
		public VerteilterGegenstand SchuldBeg13aEuewrGrundSw { get; set; }
		public VerteilterGegenstand SchuldBeg13dEuewrGrundSw { get; set; }
		public VerteilterGegenstand SchuldEuewrGrundSw { get; set; }
		public VerteilterGegenstand SchuldEuewrGrundVw { get; set; }
		public VerteilterGegenstand SchuldBegDBAEuewrGrundSw { get; set; }
		public VerteilterGegenstand SchuldAuslGrundSw { get; set; }
		public VerteilterGegenstand SchuldAuslGrundVw { get; set; }
		public VerteilterGegenstand SchuldBegDBAAuslGrundSw { get; set; }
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
		public VerteilterGegenstand SchuldInlNiNoAntAb90Sw { get; set; }
		public VerteilterGegenstand SchuldNiBegInlNiNoAntKleiner25ProzSw { get; set; }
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
		public VerteilterGegenstand SchuldAuslNiNoAntSw { get; set; }
		public VerteilterGegenstand SchuldAuslNiNoAntVw { get; set; }
		public VerteilterGegenstand SchuldAuslNiNoAnt { get; set; }
		public VerteilterGegenstand SchuldInlNiNoAntGesamtVw { get; set; }
		public VerteilterGegenstand SchuldInlNoAntSw { get; set; }
		public VerteilterGegenstand SchuldInlNoAntVw { get; set; }
		public VerteilterGegenstand SchuldNiBeg13aInlNoAntSw { get; set; }
		public VerteilterGegenstand SchuldNiBeg13aInlNoAntVw { get; set; }
		public VerteilterGegenstand SchuldBeg13aInlNoAntVw { get; set; }
		public VerteilterGegenstand SchuldInlNoAntBis20Sw { get; set; }
		public VerteilterGegenstand SchuldInlNoAntMitNettoVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand SchuldBeg13aInlNoAntBis20Sw { get; set; }
		public VerteilterGegenstand SchuldInlNoAntGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand SchuldBeg13aInlNoAntGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand SchuldBeg13aInlNoAntSw { get; set; }
		public VerteilterGegenstand SchuldNiBeg13aInlNoAntNettoVermSw { get; set; }
		public VerteilterGegenstand SchuldNiBeg13aInlNoAntVerwaltVermAb90Sw { get; set; }
		public VerteilterGegenstand SchuldInlNoAntAb90Sw { get; set; }
		public VerteilterGegenstand SchuldNiBegInlNoAntKleiner25ProzSw { get; set; }
		public VerteilterGegenstand SchuldBegInlNoAntSw { get; set; }
		public VerteilterGegenstand SchuldNiBegInlNoAntSw { get; set; }
		public VerteilterGegenstand SchuldInlNoAntGesamtVw { get; set; }
		public VerteilterGegenstand SchuldEuewrNoAntVw { get; set; }
		public VerteilterGegenstand SchuldEuewrNoAntSw { get; set; }
		public VerteilterGegenstand SchuldNiBeg13aEuewrNoAntSw { get; set; }
		public VerteilterGegenstand SchuldBeg13aEuewrNoAntVw { get; set; }
		public VerteilterGegenstand SchuldEuewrNoAntBis20Sw { get; set; }
		public VerteilterGegenstand SchuldEuewrNoAntMitNettoVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand SchuldBeg13aEuewrNoAntBis20Sw { get; set; }
		public VerteilterGegenstand SchuldEuewrNoAntGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand SchuldBeg13aEuewrNoAntGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand SchuldBeg13aEuewrNoAntSw { get; set; }
		public VerteilterGegenstand SchuldNiBeg13aEuewrNoAntNettoVermSw { get; set; }
		public VerteilterGegenstand SchuldEuewrNoAntAb90Sw { get; set; }
		public VerteilterGegenstand SchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw { get; set; }
		public VerteilterGegenstand SchuldNiBegEuewrNoAntSw { get; set; }
		public VerteilterGegenstand SchuldBegEuewrNoAntSw { get; set; }
		public VerteilterGegenstand SchuldAuslNoAntSw { get; set; }
		public VerteilterGegenstand SchuldAuslNoAntVw { get; set; }
		public VerteilterGegenstand SchuldAndBeweglKoerperlGgstSw { get; set; }
		public VerteilterGegenstand SchuldAndGgst1312100Sw { get; set; }
		public VerteilterGegenstand SchuldAndBeweglKoerperlGgstVw { get; set; }
		public VerteilterGegenstand SchuldAndGgst1312Sw { get; set; }
		public VerteilterGegenstand SchuldAndGgst1312Vw { get; set; }
		public VerteilterGegenstand SchuldNiBegAndBeweglKoerperlGgstSw { get; set; }
		public VerteilterGegenstand SchuldNiBegAndGgst1312Sw { get; set; }
		/// <summary>
		/// SonstigeSchulden and Lasten stand outside any location or asset-type grouping and, like
		/// the rest, are plain Sw and Vw pairs.
		/// </summary>
		public VerteilterGegenstand SonstigeSchuldenSw { get; set; }
		public VerteilterGegenstand SonstigeSchuldenVw { get; set; }
		public VerteilterGegenstand LastenSw { get; set; }
		public VerteilterGegenstand LastenVw { get; set; }
		/// <summary>
		/// These amounts are nullable decimals, so an unset value is null rather than 0. With C#'s
		/// lifted operators, BestattungskostenVw + GrabdenkmalVw is null when either side is null:
		/// 4000 + null gives null, not 4000. A consumer that wants 4000 must apply
		/// GetValueOrDefault() or ?? 0 to each operand.
		/// </summary>
		public decimal? BestattungskostenVw { get; set; }
		public decimal? GrabdenkmalVw { get; set; }
		public decimal? GrabpflegeVw { get; set; }
		public decimal? NachlasskostenVw { get; set; }
		public decimal? KostenersatzVw { get; set; }
		/// <summary>
		/// Comparisons lift as well: PflichtteilVw &gt; 0 is false both for null and for 0, so the
		/// two take the same branch in such a test, while PflichtteilVw == null tells them apart.
		/// </summary>
		public decimal? PflichtteilVw { get; set; }
		public decimal? AndVermaechtVw { get; set; }
		public decimal? AuflagenVw { get; set; }
		/// <summary>
		/// MandantNummer, IdPlanfall, IdAnkerperson and IdVorgang are non-nullable ints, so an
		/// unset value reads as 0 and cannot be told apart from an explicit 0.
		/// </summary>
		public Int32 MandantNummer { get; set; }
		/// <summary>
		/// String properties default to null, not to an empty string, so calling Length or Trim on
		/// one that was never set throws NullReferenceException.
		/// </summary>
		public String MandantnameLang { get; set; }
		public String PlanfallBezeichnung { get; set; }
		/// <summary>
		/// An enum property that is never set holds the underlying value 0, whether or not the enum
		/// declares a member with that value.
		/// </summary>
		public ArtPlanfall ArtPlanfall { get; set; }
		public Int32 IdPlanfall { get; set; }
		public Int32 IdAnkerperson { get; set; }
		public String VorgangBezeichnung { get; set; }
		/// <summary>
		/// VorgangStichtag is a non-nullable DateTime, so if never set it holds DateTime.MinValue.
		/// Any period computed from it then comes out far off instead of failing.
		/// </summary>
		public DateTime VorgangStichtag { get; set; }
		public ArtVorgang ArtVorgang { get; set; }
		public Int32 IdVorgang { get; set; }
		public String ErblasserSchenkernameLang { get; set; }
		/// <summary>
		/// Unlike VorgangStichtag, FamilienStandSeit and GueterstandSeit are nullable and may stay
		/// empty. VorgangStichtag - FamilienStandSeit is a TimeSpan? that is null whenever
		/// FamilienStandSeit is null.
		/// </summary>
		public DateTime? FamilienStandSeit { get; set; }
		public Familienstand Familienstand { get; set; }
		public DateTime? GueterstandSeit { get; set; }
		public Gueterstand Gueterstand { get; set; }
		/// <summary>
		/// SuppressMessageAttribute is conditional on CODE_ANALYSIS, so it stays in the compiled
		/// metadata only because of the define at the top. Without that define, the analyzer rule
		/// named here would report again.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		public System.Collections.Hashtable EingabewerteHash
		{
			// Hashtable is non-generic: keys and values are typed object, and its indexer returns
			// null for a missing key instead of throwing. Every read therefore needs a cast and a
			// null check.
			get; 
			// The private setter means only code inside NachlassInput can assign the table.
			// Callers can still add, change or remove entries through the getter, because the
			// Hashtable it returns is itself mutable.
			private set;
		}
		
		/// <summary>
		/// Konstruktor. Erzeugt eine neue Instanz von NachlassInput.
		/// </summary>
		public NachlassInput() 
		{            
            // Passing this while the constructor runs means the initializer sees every property
            // still at its default, so whatever it assigns is the starting state callers get. The
            // class is marked Serializable, and BinaryFormatter does not call constructors when
            // deserializing, so a deserialized instance gets its values from the stream rather
            // than from this call.
            ZusammengefassteGegenstandInfoInitializer.InitEmptyGegenstandsInfo(this);
		}
		
		/// <summary>
        /// Alle Nachlass-spezifischen Eingabedaten einlesen
		/// </summary>
		/// <param name="allgdoc">XML</param>
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId="allgdoc")]
        public static void 
			NachlassVerteilteGegenstaendeEinlesen(IXPathNavigable allgdoc) 
		{
			
		}
	}
}
#pragma warning restore 1591
