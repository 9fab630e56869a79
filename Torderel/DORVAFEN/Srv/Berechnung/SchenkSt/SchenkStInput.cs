/*
 * Gathers every input of one SchenkSt calculation into a single serializable object. The data
 * moves one way: a caller builds the object, sets its public auto-properties, and adds
 * EFVorerwerbeDaten entries to VorerwerbeListe; calculation code then reads the values through
 * this type or through the three interfaces it implements. No property computes anything from
 * another, so totals, pairs and banded entries hold only what a caller wrote. The constructor
 * holds the only logic. It passes the new instance to ZusammengefassteGegenstandInfoInitializer,
 * then creates the collection and the two P-prefixed VerteilterGegenstand objects, so every new
 * instance starts with its own copies of those three.
 */
using System;
using System.Collections.ObjectModel;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFVorerwerbe;
using Torderel.DORVAFEN.QuotenPersonen;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.VorgangAllgemein;

namespace Torderel.DORVAFEN.Srv.Berechnung.SchenkSt
{
	/// <summary>
	/// Binary serialization writes every field, including the compiler-generated backing fields and
	/// the readonly list, and restores them without running the constructor. A restored object
	/// therefore gets its values from the stream, not from the initializer. Serializing fails if a
	/// non-null field holds a type not marked serializable, such as VerteilterGegenstand, Bruch or
	/// EFVorerwerbeDaten.
	/// </summary>
	[Serializable]
	public sealed class SchenkStInput : IZusammengefassteGegenstandsInfos, IPlanfallVorgangAllgemeinDaten, IPersonBerechnungsInfo
	{
		/// <summary>
		/// Assigned only in the constructor and never replaced, so the object that VorerwerbeListe
		/// hands out is always this one instance.
		/// </summary>
		private readonly Collection<EFVorerwerbeDaten> vorerwerbeListe;

		/// <summary>
		/// The identifying numbers and labels are stored as given. When a caller leaves them unset,
		/// the Id values read 0 and the strings read null.
		/// </summary>
		public int MandantNummer { get; set; }
		public string MandantnameLang { get; set; }
		public string PlanfallBezeichnung { get; set; }
		public ArtPlanfall ArtPlanfall { get; set; }
		public int IdPlanfall { get; set; }
		public int IdAnkerperson { get; set; }
		public string VorgangBezeichnung { get; set; }
		/// <summary>
		/// VorgangStichtag is a non-nullable DateTime, so an unset value reads as
		/// DateTime.MinValue. FamilienStandSeit and GueterstandSeit are nullable, so for them "no
		/// date" is null.
		/// </summary>
		public DateTime VorgangStichtag { get; set; }
		public ArtVorgang ArtVorgang { get; set; }
		public int IdVorgang { get; set; }
		public DateTime? FamilienStandSeit { get; set; }
		public Familienstand Familienstand { get; set; }
		public DateTime? GueterstandSeit { get; set; }
		public Gueterstand Gueterstand { get; set; }
		/// <summary>
		/// The share is kept twice: as two ints here and as the Bruch GesetzlicheQuote. The setters
		/// store values exactly as given. A half share set as 2 and 4 stays 2 and 4. A denominator
		/// of 0 is not rejected. Writing the ints leaves GesetzlicheQuote unchanged, and writing
		/// GesetzlicheQuote leaves the ints unchanged.
		/// </summary>
		public int ErbquoteZaehler { get; set; }
		public int ErbquoteNenner { get; set; }
		public Bruch GesetzlicheQuote { get; set; }
		public BeziehungZuAnkerperson BeziehungZuAnkerperson { get; set; }
		/// <summary>
		/// StKl and StKlIntern have different enum types, and nothing here derives one from the
		/// other. Setting one leaves the other at its previous value, or at the enum's default of 0
		/// when it was never set.
		/// </summary>
		public Steuerklasse StKl { get; set; }
		public SteuerklasseInternFuerPersFb StKlIntern { get; set; }
		public string ErwerberBeziehungZuAnkerperson { get; set; }
		public string ErblasserSchenkernameLang { get; set; }
		/// <summary>
		/// This combined text is a separate stored string. It is not built from ErwerberVorname,
		/// ErwerberName and GeburtsdatumErwerber, so changing those leaves it as it was.
		/// </summary>
		public string ErwerberVornameNameGeburtsdatum { get; set; }
		public string ErwerberVorname { get; set; }
		public string ErwerberName { get; set; }
		/// <summary>
		/// Non-nullable, so a recipient with no date set reads as DateTime.MinValue rather than
		/// null.
		/// </summary>
		public DateTime GeburtsdatumErwerber { get; set; }
		/// <summary>
		/// IsAusschlagung and ArtVerzicht are independent. Setting one leaves the other unchanged.
		/// </summary>
		public bool IsAusschlagung { get; set; }
		public ArtErbverzicht ArtVerzicht { get; set; }

		/// <summary>
		/// Plain decimal amounts. If the caller sets nothing, each reads 0m.
		/// </summary>
		public decimal Fb13 { get; set; }
		public decimal MinderungAuslSchenk { get; set; }
		public decimal MinderungJahreswert { get; set; }
		public decimal MinderungVervielfaeltiger { get; set; }
		/// <summary>
		/// These flags default to false. Any combination can be stored, because the class checks no
		/// dependency between them.
		/// </summary>
		public bool UebernahmeSchSt { get; set; }
		public bool AnspruchFreibetrag { get; set; }
		public bool IsOptionsantrag13a100Prozent { get; set; }
		public bool IsAntrag13c { get; set; }
		public bool IsAntrag28a { get; set; }
		/// <summary>
		/// These four are nullable, so null is a separate state from 0m. A reader can tell a value
		/// that was never set from an explicit zero.
		/// </summary>
		public decimal? UebertragDritte { get; set; }
		public decimal? UebertragDritte13D { get; set; }
		public decimal? WertDesDemErwerberBereitsGehoerendenVermoegens { get; set; }
		public decimal? AnrechenbareAuslSchStAufDasBeg13aVerm { get; set; }
		/// <summary>
		/// The cost amounts are stored one by one, and no total is kept. Any sum of them has to be
		/// formed by the code that reads them.
		/// </summary>
		public decimal StBKosten { get; set; }
		public decimal KostenSchenker { get; set; }
		public decimal StBKostenSchenker { get; set; }
		public decimal KostenGeb { get; set; }
		/// <summary>
		/// Like many members below, these come as an Sw/Vw pair with separate backing fields.
		/// Setting one member of a pair leaves the other unchanged.
		/// </summary>
		public decimal VerpflichtungSw { get; set; }
		public decimal VerpflichtungVw { get; set; }
		/// <summary>
		/// The Niessbrauch parts and the NiessbrauchGesamtVw/NiessbrauchGesamtSw totals are stored
		/// independently. For example, setting NiessbrauchLuFSW to 100 and NiessbrauchBVSW to 50
		/// leaves NiessbrauchGesamtSw at whatever value it was last given, not 150.
		/// </summary>
		public decimal Niessbrauch3KeinBegLuFundKapWert { get; set; }
		public decimal Niessbrauch13aVermGesamt { get; set; }
		public decimal Niessbrauch13dVermGesamt { get; set; }
		public decimal NiessbrauchVermGesamtOhneBeguenstigung { get; set; }
		public decimal NiessbrauchLuFSW { get; set; }
		public decimal NiessbrauchAntSW { get; set; }
		public decimal NiessbrauchBVSW { get; set; }
		public decimal NiessbrauchGesamtVw { get; set; }
		public decimal NiessbrauchGesamtSw { get; set; }
		/// <summary>
		/// Separate Sw/Vw pairs for Gegenleistungen and for the Mittelbare amounts. Each is written
		/// and read independently.
		/// </summary>
		public decimal GegenleistungenVerbindlichkeitenSw { get; set; }
		public decimal GegenleistungenVerbindlichkeitenVw { get; set; }
		public decimal MittelbareSw { get; set; }
		public decimal MittelbareVw { get; set; }
		/// <summary>
		/// Its Sw partner, SonstigerErwerbAusEinzelerfassungSw, is declared further down with the
		/// other SonstigerErwerb values. The two are still set separately.
		/// </summary>
		public decimal SonstigerErwerbAusEinzelerfassungVw { get; set; }

		/// <summary>
		/// The asset and debt categories start here as VerteilterGegenstand references. Apart from
		/// the constructor's initializer call, this class never creates or replaces them, and the
		/// public setters accept any reference, null included. If a caller assigns the same
		/// instance to two properties, a change made through one shows through the other.
		/// </summary>
		public VerteilterGegenstand InlLufSw { get; set; }
		public VerteilterGegenstand InlLufVw { get; set; }
		public VerteilterGegenstand InlBegLufSw { get; set; }
		/// <summary>
		/// The suffixes Bis20, Gr20BisKleiner90 and Ab90 recur throughout the class. Each suffix
		/// names its own property with its own object, so a value placed under one suffix never
		/// appears under another.
		/// </summary>
		public VerteilterGegenstand InlLufVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand InlLufVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand InlLufVerwaltVermAb90Sw { get; set; }
		public VerteilterGegenstand Beg13aInlLufVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand Beg13aInlLufVerwaltVermGr20BisKleiner90Sw { get; set; }
		/// <summary>
		/// A bool placed among the Luf inland VerteilterGegenstand entries. It carries a flag, not
		/// an amount, and no property here reads it.
		/// </summary>
		public bool IsLufInlandVerwaltVermKaSw { get; set; }
		public VerteilterGegenstand InlLufVorwegabschlagBis20Sw { get; set; }
		public VerteilterGegenstand InlLufVorwegabschlagGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand NiBegFaehiges13aInlLufKeinHaken13aSw { get; set; }
		public VerteilterGegenstand WohnteilLufSw { get; set; }
		public VerteilterGegenstand NiBeg13aInlLufVerwaltVermBis20Sw { get; set;  }
		public VerteilterGegenstand NiBeg13aInlLufVerwaltVermGr20BisKleiner90Sw { get; set; }
		/// <summary>
		/// The Euewr Luf block follows the inland pattern of name parts but is not a one-to-one
		/// copy. Code that walks both sets has to name each property on its own rather than assume
		/// a twin for every inland entry.
		/// </summary>
		public VerteilterGegenstand EuewrLufSw { get; set; }
		public VerteilterGegenstand EuewrLufVw { get; set; }
		public VerteilterGegenstand EuewrBegLufSw { get; set; }
		public VerteilterGegenstand EuewrLufVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand EuewrLufVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand EuewrLufVerwaltVermAb90Sw { get; set; }
		public VerteilterGegenstand Beg13aEuewrLufVerwaltVermGr20BisKleiner90Sw { get; set; }
		public bool IsLufEuewrVerwaltVermKaSw { get; set; }
		public VerteilterGegenstand BegDBAEuewrLufSw { get; set; }
		public VerteilterGegenstand EuewrLufVorwegabschlagBis20Sw { get; set; }
		public VerteilterGegenstand EuewrLufVorwegabschlagGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand NiBegFaehiges13aEuewrLufKeinHaken13aSw { get; set; }
		public VerteilterGegenstand NiBeg13aEuewrLufVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand NiBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw { get; set; }
		/// <summary>
		/// The Ausl Luf block holds only the Sw/Vw pair and one BegDBA entry.
		/// </summary>
		public VerteilterGegenstand AuslLufSw { get; set; }
		public VerteilterGegenstand AuslLufVw { get; set; }
		public VerteilterGegenstand BegDBAAuslLufSw { get; set; }
		/// <summary>
		/// Several Schuld-prefixed properties sit among the Grund asset entries rather than with
		/// the debt block further down. To find every Grund debt, search by name prefix, not by
		/// position.
		/// </summary>
		public VerteilterGegenstand InlGrundSw { get; set; }
		public VerteilterGegenstand InlGrundVw { get; set; }
		public VerteilterGegenstand Beg13dInlGrundSw { get; set; }
		public VerteilterGegenstand InlGrund100Sw { get; set; }
		public VerteilterGegenstand SchuldBeg13dInlGrundSw { get; set; }
		public VerteilterGegenstand Beg13aInlGrundSw { get; set; }
		public VerteilterGegenstand EuewrGrundSw { get; set; }
		public VerteilterGegenstand EuewrGrundVw { get; set; }
		public VerteilterGegenstand Beg13dEuewrGrundSw { get; set; }
		public VerteilterGegenstand SchuldInlGrund100Sw { get; set; }
		public VerteilterGegenstand SchuldBeg13dEuewrGrundSw { get; set; }
		public VerteilterGegenstand Beg13aEuewrGrundSw { get; set; }
		public VerteilterGegenstand BegDBAEuewrGrundSw { get; set; }
		public VerteilterGegenstand AuslGrundSw { get; set; }
		public VerteilterGegenstand AuslGrundVw { get; set; }
		public VerteilterGegenstand BegDBAAuslGrundSw { get; set; }
		/// <summary>
		/// The Betrieb block follows the same layout as the Luf blocks. The Abfindung entries form
		/// their own Sw/Vw pair next to the inland totals.
		/// </summary>
		public VerteilterGegenstand InlBetriebSw { get; set; }
		public VerteilterGegenstand InlBetriebVw { get; set; }
		public VerteilterGegenstand AbfindungBetriebSw { get; set; }
		public VerteilterGegenstand AbfindungBetriebVw { get; set; }
		public VerteilterGegenstand InlBetriebVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand InlBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand InlBetriebVerwaltVermAb90Sw { get; set; }
		public VerteilterGegenstand Beg13aInlBetriebVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand Beg13aInlBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand BegInlBVSw { get; set; }
		/// <summary>
		/// A flag among the inland Betrieb entries, stored independently of the
		/// VerteilterGegenstand values around it.
		/// </summary>
		public bool IsBetriebInlandVerwaltVermKaSw { get; set; }
		public VerteilterGegenstand InlBetriebVorwegabschlagBis20Sw { get; set; }
		public VerteilterGegenstand InlBetriebVorwegabschlagGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand NiBegFaehiges13aInlBetriebKeinHaken13aSw { get; set; }
		public VerteilterGegenstand NiBeg13aInlBetriebVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand NiBegFaehiges13aInlBetriebsVermKeinHaken13a { get; set; }
		/// <summary>
		/// The Euewr Betrieb block mirrors the inland one, with further OhneVzgdSatVm variants at
		/// its end that have no inland counterpart here.
		/// </summary>
		public VerteilterGegenstand EuewrBetriebSw { get; set; }
		public VerteilterGegenstand EuewrBetriebVw { get; set; }
		public VerteilterGegenstand EuewrBetriebVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand EuewrBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand EuewrBetriebVerwaltVermAb90Sw { get; set; }
		public VerteilterGegenstand Beg13aEuewrBetriebVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }
		public bool IsBetriebEuewrVerwaltVermKaSw { get; set; }
		public VerteilterGegenstand BegDBAEuewrBetriebSw { get; set; }
		public VerteilterGegenstand EuewrBetriebVorwegabschlagBis20Sw { get; set; }
		public VerteilterGegenstand EuewrBetriebVorwegabschlagGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand NiBegFaehiges13aEuewrBetriebKeinHaken13aSw { get; set; }
		public VerteilterGegenstand NiBeg13aEuewrBetriebVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand NiBegFaehiges13aEuewrBetriebsVermKeinHaken13a { get; set; }
		public VerteilterGegenstand EuewrBetriebVerwaltVermAb90OhneVzgdSatVmSw { get; set; }
		public VerteilterGegenstand BegDBAEuewrBetriebOhneVzgdSatVmSw { get; set; }
		/// <summary>
		/// Ausl Betrieb entries, including OhneVzgdSat variants kept separate from the plain Sw
		/// value.
		/// </summary>
		public VerteilterGegenstand AuslBetriebSw { get; set; }
		public VerteilterGegenstand AuslBetriebVw { get; set; }
		public VerteilterGegenstand BegDBAAuslBetriebSw { get; set; }
		public VerteilterGegenstand AuslBetriebOhneVzgdSatSw { get; set; }
		public VerteilterGegenstand BegDBAAuslBetriebOhneVzgdSatSw { get; set; }
		/// <summary>
		/// The inland NiNoAnt block mixes totals, Beg13a and NiBeg13a variants, banded entries, and
		/// entries with and without Netto. Each is a distinct property, so filling a total does not
		/// fill any of its variants.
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
		public VerteilterGegenstand InlNiNoAntNettoVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand InlNiNoAntVerwaltVermAb90Sw { get; set; }
		public VerteilterGegenstand NiBeg13aInlNiNoAntSw { get; set; }
		public VerteilterGegenstand AbfindungNiNoAntSw { get; set; }
		public VerteilterGegenstand AbfindungNiNoAntVw { get; set; }
		public VerteilterGegenstand Beg13aInlNiNoAntSw { get; set; }
		/// <summary>
		/// A flag among the inland NiNoAnt entries.
		/// </summary>
		public bool IsNiNoAntInlandVerwaltVermKaSw { get; set; }
		public VerteilterGegenstand InlNiNoAntVorwegabschlagBis20Sw { get; set; }
		public VerteilterGegenstand InlNiNoAntVorwegabschlagGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand NiBeg13aInlNiNoAntVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand NiBegFaehige13aInlNiNoAntBeteiligungKleiner25ProzSw { get; set; }
		/// <summary>
		/// The Euewr NiNoAnt block, split over several runs of declarations but covering the same
		/// name parts as the inland block.
		/// </summary>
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
		/// <summary>
		/// A flag for the Euewr NiNoAnt entries, kept separate from the banded values around it.
		/// </summary>
		public bool IsNiNoAntEuewrVerwaltVermKaSw { get; set; }
		public VerteilterGegenstand EuewrNiNoAntVorwegabschlagBis20Sw { get; set; }
		public VerteilterGegenstand EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand NiBeg13aEuewrNiNoAntVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand NiBegFaehige13aEuewrNiNoAntBeteiligungKleiner25ProzSw { get; set; }
		/// <summary>
		/// Ausl NiNoAnt values and a combined InlAusl Sw/Vw pair. The combined pair is stored
		/// separately, not summed from the Inl and Ausl entries.
		/// </summary>
		public VerteilterGegenstand AuslNiNoAntSw { get; set; }
		public VerteilterGegenstand AuslNiNoAntVw { get; set; }
		public VerteilterGegenstand InlAuslNiNoAntSw { get; set; }
		public VerteilterGegenstand InlAuslNiNoAntVw { get; set; }
		/// <summary>
		/// The inland NoAnt block parallels the inland NiNoAnt block property for property in most
		/// names.
		/// </summary>
		public VerteilterGegenstand InlNoAntSw { get; set; }
		public VerteilterGegenstand InlNoAntVw { get; set; }
		public VerteilterGegenstand Beg13aInlNoAntSw { get; set; }
		public VerteilterGegenstand Beg13aInlNoAntVw { get; set; }
		public VerteilterGegenstand InlNoAntBis20Sw { get; set; }
		public VerteilterGegenstand Beg13aInlNoAntMitNettoVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand InlNoAntMitNettoVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand Beg13aInlNoAntVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand InlNoAntNettoVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand InlNoAntVerwaltVermAb90Sw { get; set; }
		public VerteilterGegenstand NiBeg13aInlNoAntSw { get; set; }
		public VerteilterGegenstand InlNoAntNettoVerwaltVermBis20Sw { get; set; }
		/// <summary>
		/// A flag for the inland NoAnt entries.
		/// </summary>
		public bool IsNoAntInlandVerwaltVermKaSw { get; set; }
		public VerteilterGegenstand NiBegFaehige13aInlNoAntBeteiligungKleiner25ProzSw { get; set; }
		public VerteilterGegenstand NiBeg13aInlNoAntVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
		/// <summary>
		/// The Euewr NoAnt block. Beg13aEuewrNoAntVewaltVermGr20BisKleiner90Sw and
		/// Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw are two distinct properties with separate
		/// storage.
		/// </summary>
		public VerteilterGegenstand EuewrNoAntSw { get; set; }
		public VerteilterGegenstand EuewrNoAntVw { get; set; }
		public VerteilterGegenstand Beg13aEuewrNoAntSw { get; set; }
		public VerteilterGegenstand NiBeg13aEuewrNoAntNettoVerwaltVermSw { get; set; }
		public VerteilterGegenstand Beg13aEuewrNoAntVw { get; set; }
		public VerteilterGegenstand EuewrNoAntBis20Sw { get; set; }
		public VerteilterGegenstand Beg13aEuewrNoAntMitNettoVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand Beg13aEuewrNoAntVewaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand EuewrNoAntMitNettoVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand EuewrNoAntNettoVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand Beg13aEuewrNoAntVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand EuewrNoAntVerwaltVermAb90Sw { get; set; }
		/// <summary>
		/// A bool, although its name follows the VerteilterGegenstand pattern. It is independent of
		/// EuewrNoAntVerwaltVermAb90Sw, so setting one never changes the other.
		/// </summary>
		public bool IsNoAntEuewrVerwaltVermAb90Sw { get; set; }
		public VerteilterGegenstand NiBeg13aEuewrNoAntSw { get; set; }
		/// <summary>
		/// A second flag in the Euewr NoAnt block, separate from the one above.
		/// </summary>
		public bool IsNoAntEuewrVerwaltVermKaSw { get; set; }
		public VerteilterGegenstand Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand NiBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSw { get; set; }
		public VerteilterGegenstand NiBeg13aEuewrNoAntVerwaltVermBis20Sw { get; set; }

		public VerteilterGegenstand NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
		/// <summary>
		/// From here down the categories are mostly simple Sw/Vw pairs with no banding or Beg
		/// variants.
		/// </summary>
		public VerteilterGegenstand AuslNoAntSw { get; set; }
		public VerteilterGegenstand AuslNoAntVw { get; set; }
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
		/// <summary>
		/// A single Sw entry with no Vw partner. It is stored apart from the AndGgst1312 pair.
		/// </summary>
		public VerteilterGegenstand AndGgst1312100Sw { get; set; }
		public VerteilterGegenstand RechteSw { get; set; }
		public VerteilterGegenstand RechteVw { get; set; }
		/// <summary>
		/// The debt block starts here. It uses the same Inl, Euewr and Ausl splits and the same
		/// name parts as the asset categories, each prefixed with Schuld.
		/// </summary>
		public VerteilterGegenstand SchuldInlGrundSw { get; set; }
		public VerteilterGegenstand SchuldInlGrundVw { get; set; }
		public VerteilterGegenstand SchuldBeg13aInlGrundSw { get; set; }

		public VerteilterGegenstand SchuldEuewrGrundSw { get; set; }
		public VerteilterGegenstand SchuldEuewrGrundVw { get; set; }
		public VerteilterGegenstand SchuldBeg13aEuewrGrundSw { get; set; }
		public VerteilterGegenstand SchuldBegDBAEuewrGrundSw { get; set; }
		public VerteilterGegenstand SchuldAuslGrundSw { get; set; }
		public VerteilterGegenstand SchuldAuslGrundVw { get; set; }
		public VerteilterGegenstand SchuldBegDBAAuslGrundSw { get; set; }
		public VerteilterGegenstand SchuldNiBeg13a13dAuslGrundSw { get; set; }
		/// <summary>
		/// Inland NiNoAnt debts, with totals, Beg13a and NiBeg13a variants and banded entries, each
		/// held as a separate object.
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
		public VerteilterGegenstand SchuldInlNiNoAntAb90Sw { get; set; }
		/// <summary>
		/// Euewr NiNoAnt debts, following the inland list of name parts.
		/// </summary>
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

		/// <summary>
		/// This entry has no Sw or Vw suffix and is a different property from SchuldAuslNiNoAntSw
		/// and SchuldAuslNiNoAntVw above.
		/// </summary>
		public VerteilterGegenstand SchuldAuslNiNoAnt { get; set; }
		public VerteilterGegenstand SchuldInlNiNoAntGesamtVw { get; set; }
		public VerteilterGegenstand SchuldBegInlNoAntSw { get; set; }
		public VerteilterGegenstand SchuldNiBegInlNoAntSw { get; set; }
		public VerteilterGegenstand SchuldInlNoAntSw { get; set; }
		public VerteilterGegenstand SchuldInlNoAntVw { get; set; }
		public VerteilterGegenstand SchuldNiBeg13aInlNoAntVw { get; set; }
		public VerteilterGegenstand SchuldBeg13aInlNoAntVw { get; set; }
		/// <summary>
		/// SchuldInlNoAntGewamtVw and SchuldInlNoAntGesamtVw further down are two properties with
		/// separate backing fields. A value written to one is never read through the other.
		/// </summary>
		public VerteilterGegenstand SchuldInlNoAntGewamtVw { get; set; }
		public VerteilterGegenstand SchuldInlNoAntBis20Sw { get; set; }
		public VerteilterGegenstand SchuldInlNoAntMitNettoVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand SchuldInlNoAntGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand SchuldBeg13aInlNoAntGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand SchuldNiBeg13aInlNoAntNettoVermSw { get; set; }
		public VerteilterGegenstand SchuldNiBeg13aInlNoAntVerwaltVermAb90Sw { get; set; }
		public VerteilterGegenstand SchuldInlNoAntVerwaltVermAb90Sw { get; set; }
		public VerteilterGegenstand SchuldInlNoAntAb90Sw { get; set; }
		public VerteilterGegenstand SchuldBeg13aInlNoAntSw { get; set; }
		public VerteilterGegenstand SchuldNiBeg13aInlNoAntSw { get; set; }
		public VerteilterGegenstand SchuldInlNoAntGesamtVw { get; set; }
		/// <summary>
		/// Euewr NoAnt debts begin here, interleaved with a few inland entries such as
		/// SchuldBeg13aInlNoAntBis20Sw.
		/// </summary>
		public VerteilterGegenstand SchuldBeg13aEuewrNoAntGr20BisKleiner90Sw { get; set; }
		public VerteilterGegenstand SchuldNiBeg13aEuewrNoAntNettoVermSw { get; set; }
		public VerteilterGegenstand SchuldBeg13aInlNoAntBis20Sw { get; set; }
		public VerteilterGegenstand SchuldNiBegEuewrNoAntSw { get; set; }
		public VerteilterGegenstand SchuldBegEuewrNoAntSw { get; set; }
		public VerteilterGegenstand SchuldEuewrNoAntSw { get; set; }
		public VerteilterGegenstand SchuldEuewrNoAntVw { get; set; }
		public VerteilterGegenstand SchuldBeg13aEuewrNoAntSw { get; set; }
		public VerteilterGegenstand SchuldBeg13aEuewrNoAntVw { get; set; }
		public VerteilterGegenstand SchuldNiBeg13aEuewrNoAntSw { get; set; }
		public VerteilterGegenstand SchuldEuewrNoAntBis20Sw { get; set; }
		public VerteilterGegenstand SchuldEuewrNoAntMitNettoVerwaltVermBis20Sw { get; set; }
		public VerteilterGegenstand SchuldBeg13aEuewrNoAntBis20Sw { get; set; }
		public VerteilterGegenstand SchuldEuewrNoAntGr20BisKleiner90Sw { get; set; }
		/// <summary>
		/// SchuldNiBeg13aEuewNoAntNettoVermSw is a distinct property from
		/// SchuldNiBeg13aEuewrNoAntNettoVermSw, with its own storage.
		/// </summary>
		public VerteilterGegenstand SchuldNiBeg13aEuewNoAntNettoVermSw { get; set; }
		public VerteilterGegenstand SchuldEuewrNoAntAb90Sw { get; set; }
		public VerteilterGegenstand SchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw { get; set; }
		public VerteilterGegenstand SchuldAuslNoAntSw { get; set; }
		public VerteilterGegenstand SchuldAuslNoAntVw { get; set; }
		public VerteilterGegenstand SchuldNiBeg13aAuslNoAntSw { get; set; }
		/// <summary>
		/// Debt entries for the movable-goods and AndGgst1312 categories. As on the asset side,
		/// there is an extra 100 variant with no Vw partner.
		/// </summary>
		public VerteilterGegenstand SchuldAndBeweglKoerperlGgstSw { get; set; }
		public VerteilterGegenstand SchuldAndBeweglKoerperlGgstVw { get; set; }
		public VerteilterGegenstand SchuldNiBegAndBeweglKoerperlGgstSw { get; set; }
		public VerteilterGegenstand SchuldAndGgst1312Sw { get; set; }
		public VerteilterGegenstand SchuldAndGgst1312100Sw { get; set; }
		public VerteilterGegenstand SchuldAndGgst1312Vw { get; set; }
		public VerteilterGegenstand SchuldNiBegAndGgst1312Sw { get; set; }
		/// <summary>
		/// General debts and Lasten, each as its own Sw/Vw pair.
		/// </summary>
		public VerteilterGegenstand SonstigeSchuldenSw { get; set; }
		public VerteilterGegenstand SonstigeSchuldenVw { get; set; }
		public VerteilterGegenstand LastenSw { get; set; }
		public VerteilterGegenstand LastenVw { get; set; }
		/// <summary>
		/// From here the banded values are plain decimals rather than VerteilterGegenstand. They
		/// read 0m when unset, and each band is stored separately.
		/// </summary>
		public decimal KapWertPersGesAntNiessbrauchBis20Sw { get; set; }
		public decimal KapWertPersGesAntNiessbrauchGr20BisKleiner90Sw { get; set; }
		public decimal KapWertPersGesAntNiessbrauchAb90Sw { get; set; }
		public decimal KapWertPersGesAntSonstErwerbBis20Sw { get; set; }
		public decimal KapWertPersGesAntSonstErwerbGr20BisKleiner90Sw { get; set; }
		public decimal KapWertPersGesAntSonstErwerbAb90Sw { get; set; }
		/// <summary>
		/// A second banded set with the same Niessbrauch/SonstErwerb split and the same three
		/// bands.
		/// </summary>
		public decimal WertDesAnteilsGesamthandsvermoegenNiessbrauchBis20Sw { get; set; }
		public decimal WertDesAnteilsGesamthandsvermoegenNiessbrauchGr20BisKleiner90Sw { get; set; }
		public decimal WertDesAnteilsGesamthandsvermoegenNiessbrauchAb90Sw { get; set; }
		public decimal WertDesAnteilsGesamthandsvermoegenSonstErwerbBis20Sw { get; set; }
		public decimal WertDesAnteilsGesamthandsvermoegenSonstErwerbGr20BisKleiner90Sw { get; set; }
		public decimal WertDesAnteilsGesamthandsvermoegenSonstErwerbAb90Sw { get; set; }
		/// <summary>
		/// A third banded set following the same split. Nothing here ties it arithmetically to the
		/// two sets above.
		/// </summary>
		public decimal AnteiligesNettoVerwaltVermNiessbrauchBis20Sw { get; set; }
		public decimal AnteiligesNettoVerwaltVermNiessbrauchGr20BisKleiner90Sw { get; set; }
		public decimal AnteiligesNettoVerwaltVermNiessbrauchAb90Sw { get; set; }
		public decimal AnteiligesNettoVerwaltVermSonstErwerbBis20Sw { get; set; }
		public decimal AnteiligesNettoVerwaltVermSonstErwerbGr20BisKleiner90Sw { get; set; }
		public decimal AnteiligesNettoVerwaltVermSonstErwerbAb90Sw { get; set; }
		/// <summary>
		/// These two are nullable, unlike the SonstigerErwerb values after them, so only these can
		/// tell an unset value from 0m.
		/// </summary>
		public decimal? SonstigerErwerbVw { get; set; }
		public decimal? SonstigerErwerbSw { get; set; }
		/// <summary>
		/// SonstigerErwerbSwNiBeg and SonstigerErwerbSwBeg are stored apart from SonstigerErwerbSw.
		/// Setting the parts does not update the nullable total.
		/// </summary>
		public decimal SonstigerErwerbSwNiBeg { get; set; }
		public decimal SonstigerErwerbSwBeg { get; set; }
		public decimal SonstigerErwerbAusEinzelerfassungSw { get; set; }

		/// <summary>
		/// These two are created in the constructor itself, so every new instance has its own
		/// objects rather than sharing one.
		/// </summary>
		public VerteilterGegenstand PBeg13aVermSelbstErmitteltSw { get; set; }
		public VerteilterGegenstand PAbzugsbetrag13aInAnspruchGenommenSw { get; set; }
		/// <summary>
		/// Getter only, so callers can add, remove or clear entries but cannot swap in another
		/// collection. After construction it never returns null, and its entries are kept in the
		/// order they were added.
		/// </summary>
		public Collection<EFVorerwerbeDaten> VorerwerbeListe { get { return vorerwerbeListe; } }

		/// <summary>
		/// Runs the initializer first and creates this class's own objects afterwards.
		/// </summary>
		public SchenkStInput()
		{
			// The initializer receives this object before the next three lines run. At that moment
			// vorerwerbeListe is still null, so VorerwerbeListe returns null, and anything the
			// initializer assigns to the two P properties is replaced right after.
			ZusammengefassteGegenstandInfoInitializer.InitEmptyGegenstandsInfo(this);
			// An empty list, so code that loops over the entries sees zero of them when none were
			// added.
			vorerwerbeListe = new Collection<EFVorerwerbeDaten>();
			// Each object is given its own property name as its constructor argument, for example
			// "PBeg13aVermSelbstErmitteltSw" here.
			PBeg13aVermSelbstErmitteltSw = new VerteilterGegenstand("PBeg13aVermSelbstErmitteltSw");
			PAbzugsbetrag13aInAnspruchGenommenSw = new VerteilterGegenstand("PAbzugsbetrag13aInAnspruchGenommenSw");
		}
	}
}
