/*
 * Declares one read-write slot per asset or debt bucket, so the calculation can fill and read
 * grouped VerteilterGegenstand values without knowing the concrete holder. Every member is a plain
 * get/set pair, so the contract fixes no order of assignment, no validation and no link between
 * slots: what one step writes is exactly what a later step reads. Asset slots come first, grouped
 * by category and then by Inl, Euewr and Ausl. The debt slots at the end repeat part of that
 * layout under a Schuld prefix.
 */
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.Srv.Berechnung
{
  /// <summary>
  /// Members here have no default bodies, so every implementing class must supply each one. Adding
  /// a slot means adding it to every implementer, and renaming one breaks every caller that uses
  /// the old name.
  /// </summary>
  public interface IZusammengefassteGegenstandsInfos
  {
    /// <summary>
    /// Most buckets come as an Sw and Vw pair with the same base name, as InlLufSw and InlLufVw.
    /// Nothing makes a writer of one update the other, so keeping a pair consistent is up to the
    /// code that fills them.
    /// </summary>
    VerteilterGegenstand InlLufSw { get; set; }
    VerteilterGegenstand InlLufVw { get; set; }
    VerteilterGegenstand InlBegLufSw { get; set; }
    /// <summary>
    /// The Bis20, Gr20BisKleiner90 and Ab90 suffixes split a group into three slots by name only.
    /// The interface does not stop an item from being counted in two of them, so code that adds the
    /// three relies on the filling code to keep them apart.
    /// </summary>
    VerteilterGegenstand InlLufVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand InlLufVerwaltVermGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand InlLufVerwaltVermAb90Sw { get; set; }
    /// <summary>
    /// This flag is a bool, not a VerteilterGegenstand, so it carries no amount. An auto-property
    /// implementation leaves it false until it is set. Each Inl and Euewr group of Luf, Betrieb,
    /// NiNoAnt and NoAnt has exactly one such flag; the Ausl groups and all Grund groups have none.
    /// </summary>
    bool IsLufInlandVerwaltVermKaSw { get; set; }
    /// <summary>
    /// Vorwegabschlag slots exist only for the Bis20 and Gr20BisKleiner90 bands, never for Ab90.
    /// They appear in the Luf, Betrieb and NiNoAnt groups but not in the NoAnt groups.
    /// </summary>
    VerteilterGegenstand InlLufVorwegabschlagBis20Sw { get; set; }
    VerteilterGegenstand InlLufVorwegabschlagGr20BisKleiner90Sw { get; set; }
    /// <summary>
    /// For Luf and Betrieb this slot is named KeinHaken13a, while the NiNoAnt and NoAnt groups
    /// carry a BeteiligungKleiner25Proz slot at this place in the layout. A search across
    /// categories therefore has to look for both names.
    /// </summary>
    VerteilterGegenstand NiBegFaehiges13aInlLufKeinHaken13aSw { get; set; }
    /// <summary>
    /// This slot exists only in the Inl Luf group; the Euewr Luf group has no counterpart.
    /// </summary>
    VerteilterGegenstand WohnteilLufSw { get; set; }
    VerteilterGegenstand NiBeg13aInlLufVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand NiBeg13aInlLufVerwaltVermGr20BisKleiner90Sw { get; set; }
    /// <summary>
    /// The Euewr Luf group repeats the Inl layout and adds a BegDBA slot. It has no Wohnteil slot.
    /// </summary>
    VerteilterGegenstand EuewrLufSw { get; set; }
    VerteilterGegenstand EuewrLufVw { get; set; }
    VerteilterGegenstand EuewrBegLufSw { get; set; }
    VerteilterGegenstand EuewrLufVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand EuewrLufVerwaltVermGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand EuewrLufVerwaltVermAb90Sw { get; set; }
    bool IsLufEuewrVerwaltVermKaSw { get; set; }
    VerteilterGegenstand BegDBAEuewrLufSw { get; set; }
    VerteilterGegenstand EuewrLufVorwegabschlagBis20Sw { get; set; }
    VerteilterGegenstand EuewrLufVorwegabschlagGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand NiBegFaehiges13aEuewrLufKeinHaken13aSw { get; set; }
    VerteilterGegenstand NiBeg13aEuewrLufVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand NiBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw { get; set; }
    /// <summary>
    /// Ausl groups for Luf, Betrieb and Grund hold only the Sw/Vw pair plus a BegDBA slot. They
    /// have no bands, flags or 13a splits.
    /// </summary>
    VerteilterGegenstand AuslLufSw { get; set; }
    VerteilterGegenstand AuslLufVw { get; set; }
    VerteilterGegenstand BegDBAAuslLufSw { get; set; }
    /// <summary>
    /// Grund groups split by Beg13a and Beg13d instead of by the Bis20/Gr20BisKleiner90/Ab90 bands,
    /// and they carry no flag.
    /// </summary>
    VerteilterGegenstand InlGrundSw { get; set; }
    VerteilterGegenstand InlGrundVw { get; set; }
    VerteilterGegenstand Beg13aInlGrundSw { get; set; }
    VerteilterGegenstand Beg13dInlGrundSw { get; set; }
    /// <summary>
    /// This 100 variant exists only as Sw and only for Inl. Its debt twin is SchuldInlGrund100Sw
    /// further down.
    /// </summary>
    VerteilterGegenstand InlGrund100Sw { get; set; }
    VerteilterGegenstand EuewrGrundSw { get; set; }
    VerteilterGegenstand EuewrGrundVw { get; set; }
    VerteilterGegenstand Beg13aEuewrGrundSw { get; set; }
    VerteilterGegenstand Beg13dEuewrGrundSw { get; set; }
    VerteilterGegenstand BegDBAEuewrGrundSw { get; set; }
    VerteilterGegenstand AuslGrundSw { get; set; }
    VerteilterGegenstand AuslGrundVw { get; set; }
    VerteilterGegenstand BegDBAAuslGrundSw { get; set; }
    /// <summary>
    /// Betrieb follows the Luf layout, with two additions: an Abfindung Sw/Vw pair, and the
    /// BegInlBVSw and Beg13a Bis20 slots, which exist only for Inl.
    /// </summary>
    VerteilterGegenstand InlBetriebSw { get; set; }
    VerteilterGegenstand InlBetriebVw { get; set; }
    VerteilterGegenstand AbfindungBetriebSw { get; set; }
    VerteilterGegenstand AbfindungBetriebVw { get; set; }
    VerteilterGegenstand InlBetriebVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand InlBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand InlBetriebVerwaltVermAb90Sw { get; set; }
    VerteilterGegenstand BegInlBVSw { get; set; }
    VerteilterGegenstand Beg13aInlBetriebVerwaltVermBis20Sw { get; set; }
    bool IsBetriebInlandVerwaltVermKaSw { get; set; }
    VerteilterGegenstand InlBetriebVorwegabschlagBis20Sw { get; set; }
    VerteilterGegenstand InlBetriebVorwegabschlagGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand NiBegFaehiges13aInlBetriebKeinHaken13aSw { get; set; }
    VerteilterGegenstand NiBeg13aInlBetriebVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand EuewrBetriebSw { get; set; }
    VerteilterGegenstand EuewrBetriebVw { get; set; }
    VerteilterGegenstand EuewrBetriebVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand EuewrBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand EuewrBetriebVerwaltVermAb90Sw { get; set; }
    bool IsBetriebEuewrVerwaltVermKaSw { get; set; }
    VerteilterGegenstand BegDBAEuewrBetriebSw { get; set; }
    VerteilterGegenstand EuewrBetriebVorwegabschlagBis20Sw { get; set; }
    VerteilterGegenstand EuewrBetriebVorwegabschlagGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand NiBegFaehiges13aEuewrBetriebKeinHaken13aSw { get; set; }
    VerteilterGegenstand NiBeg13aEuewrBetriebVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand AuslBetriebSw { get; set; }
    VerteilterGegenstand AuslBetriebVw { get; set; }
    VerteilterGegenstand BegDBAAuslBetriebSw { get; set; }
    /// <summary>
    /// NiNoAnt groups split the Bis20 band three ways: plain Bis20, MitNettoVerwaltVermBis20 and
    /// NettoVerwaltVermBis20. They also split by Beg13a and NiBeg13a. The interface does not relate
    /// these slots to one another or to the group totals.
    /// </summary>
    VerteilterGegenstand InlNiNoAntSw { get; set; }
    VerteilterGegenstand InlNiNoAntVw { get; set; }
    VerteilterGegenstand Beg13aInlNiNoAntVw { get; set; }
    VerteilterGegenstand InlNiNoAntBis20Sw { get; set; }
    VerteilterGegenstand Beg13aInlNiNoAntMitNettoVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand InlNiNoAntMitNettoVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand InlNiNoAntNettoVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand Beg13aInlNiNoAntVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand InlNiNoAntNettoVerwaltVermGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand InlNiNoAntVerwaltVermAb90Sw { get; set; }
    VerteilterGegenstand NiBeg13aInlNiNoAntSw { get; set; }
    /// <summary>
    /// The Abfindung pair exists for Inl NiNoAnt but not for any NoAnt group.
    /// </summary>
    VerteilterGegenstand AbfindungNiNoAntSw { get; set; }
    VerteilterGegenstand AbfindungNiNoAntVw { get; set; }
    bool IsNiNoAntInlandVerwaltVermKaSw { get; set; }
    VerteilterGegenstand InlNiNoAntVorwegabschlagBis20Sw { get; set; }
    VerteilterGegenstand InlNiNoAntVorwegabschlagGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand NiBeg13aInlNiNoAntVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand NiBegFaehige13aInlNiNoAntBeteiligungKleiner25ProzSw { get; set; }
    VerteilterGegenstand EuewrNiNoAntSw { get; set; }
    VerteilterGegenstand EuewrNiNoAntVw { get; set; }
    VerteilterGegenstand Beg13aEuewrNiNoAntSw { get; set; }
    VerteilterGegenstand NiBeg13aEuewrNiNoAntNettoVerwaltVermSw { get; set; }
    VerteilterGegenstand Beg13aEuewrNiNoAntVw { get; set; }
    VerteilterGegenstand EuewrNiNoAntBis20Sw { get; set; }
    VerteilterGegenstand Beg13aEuewrNiNoAntMitNettoVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand EuewrNiNoAntMitNettoVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand EuewrNiNoAntNettoVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand Beg13aEuewrNiNoAntVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand EuewrNiNoAntVerwaltVermAb90Sw { get; set; }
    VerteilterGegenstand NiBeg13aEuewrNiNoAntSw { get; set; }
    bool IsNiNoAntEuewrVerwaltVermKaSw { get; set; }
    VerteilterGegenstand EuewrNiNoAntVorwegabschlagBis20Sw { get; set; }
    VerteilterGegenstand EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand NiBegFaehige13aEuewrNiNoAntBeteiligungKleiner25ProzSw { get; set; }
    VerteilterGegenstand NiBeg13aEuewrNiNoAntVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand AuslNiNoAntSw { get; set; }
    VerteilterGegenstand AuslNiNoAntVw { get; set; }
    /// <summary>
    /// This pair is separate storage. The interface does not tie it to the Inl and Ausl NiNoAnt
    /// slots, so any agreement between them depends on the code that writes them.
    /// </summary>
    VerteilterGegenstand InlAuslNiNoAntSw { get; set; }
    VerteilterGegenstand InlAuslNiNoAntVw { get; set; }
    /// <summary>
    /// NoAnt groups follow the NiNoAnt layout without the Vorwegabschlag and Abfindung slots.
    /// Member order differs between the two, so match counterparts by name, not by position.
    /// </summary>
    VerteilterGegenstand InlNoAntSw { get; set; }
    VerteilterGegenstand InlNoAntVw { get; set; }
    VerteilterGegenstand Beg13aInlNoAntVw { get; set; }
    VerteilterGegenstand InlNoAntBis20Sw { get; set; }
    VerteilterGegenstand Beg13aInlNoAntMitNettoVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand InlNoAntMitNettoVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand InlNoAntNettoVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand Beg13aInlNoAntVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand InlNoAntNettoVerwaltVermGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand InlNoAntVerwaltVermAb90Sw { get; set; }
    VerteilterGegenstand NiBeg13aInlNoAntSw { get; set; }
    bool IsNoAntInlandVerwaltVermKaSw { get; set; }
    VerteilterGegenstand NiBegFaehige13aInlNoAntBeteiligungKleiner25ProzSw { get; set; }
    VerteilterGegenstand NiBeg13aInlNoAntVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand Beg13aInlNoAntSw { get; set; }
    VerteilterGegenstand EuewrNoAntSw { get; set; }
    VerteilterGegenstand EuewrNoAntVw { get; set; }
    VerteilterGegenstand Beg13aEuewrNoAntSw { get; set; }
    VerteilterGegenstand NiBeg13aEuewrNoAntNettoVerwaltVermSw { get; set; }
    VerteilterGegenstand Beg13aEuewrNoAntVw { get; set; }
    VerteilterGegenstand EuewrNoAntBis20Sw { get; set; }
    VerteilterGegenstand Beg13aEuewrNoAntMitNettoVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand EuewrNoAntMitNettoVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand EuewrNoAntNettoVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand Beg13aEuewrNoAntVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand EuewrNoAntVerwaltVermAb90Sw { get; set; }
    bool IsNoAntEuewrVerwaltVermKaSw { get; set; }
    VerteilterGegenstand NiBeg13aEuewrNoAntSw { get; set; }
    VerteilterGegenstand NiBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSw { get; set; }
    VerteilterGegenstand NiBeg13aEuewrNoAntVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand AuslNoAntSw { get; set; }
    VerteilterGegenstand AuslNoAntVw { get; set; }
    /// <summary>
    /// From here on, most categories are a bare Sw/Vw pair with no relief, band or flag split.
    /// Wertpapi splits into Inl and Ausl only, with no Euewr slot.
    /// </summary>
    VerteilterGegenstand InlWertpapiSw { get; set; }
    VerteilterGegenstand InlWertpapiVw { get; set; }
    VerteilterGegenstand AuslWertpapiSw { get; set; }
    VerteilterGegenstand AuslWertpapiVw { get; set; }
    VerteilterGegenstand KapforderSw { get; set; }
    VerteilterGegenstand KapforderVw { get; set; }
    VerteilterGegenstand VersicherSw { get; set; }
    VerteilterGegenstand VersicherVw { get; set; }
    VerteilterGegenstand RentenSw { get; set; }
    VerteilterGegenstand RentenVw { get; set; }
    VerteilterGegenstand ZahlmitSw { get; set; }
    VerteilterGegenstand ZahlmitVw { get; set; }
    VerteilterGegenstand HausratSw { get; set; }
    VerteilterGegenstand HausratVw { get; set; }
    VerteilterGegenstand EdelmetSw { get; set; }
    VerteilterGegenstand EdelmetVw { get; set; }
    VerteilterGegenstand AndBeweglKoerperlGgstSw { get; set; }
    VerteilterGegenstand AndBeweglKoerperlGgstVw { get; set; }
    VerteilterGegenstand AndGgst1312Sw { get; set; }
    VerteilterGegenstand AndGgst1312Vw { get; set; }
    /// <summary>
    /// Like InlGrund100Sw, this 100 variant has only an Sw slot. Its debt twin is
    /// SchuldAndGgst1312100Sw.
    /// </summary>
    VerteilterGegenstand AndGgst1312100Sw { get; set; }
    VerteilterGegenstand RechteSw { get; set; }
    VerteilterGegenstand RechteVw { get; set; }
    /// <summary>
    /// Debt slots exist only for Grund, NiNoAnt, NoAnt, AndBeweglKoerperlGgst and AndGgst1312. Luf,
    /// Betrieb, Wertpapi, Kapforder, Versicher, Renten, Zahlmit, Hausrat, Edelmet and Rechte have
    /// no Schuld counterpart.
    /// </summary>
    VerteilterGegenstand SchuldBeg13aInlGrundSw { get; set; }
    VerteilterGegenstand SchuldBeg13dInlGrundSw { get; set; }
    VerteilterGegenstand SchuldInlGrundSw { get; set; }
    VerteilterGegenstand SchuldInlGrundVw { get; set; }
    VerteilterGegenstand SchuldInlGrund100Sw { get; set; }
    VerteilterGegenstand SchuldBeg13aEuewrGrundSw { get; set; }
    VerteilterGegenstand SchuldBeg13dEuewrGrundSw { get; set; }
    VerteilterGegenstand SchuldEuewrGrundSw { get; set; }
    VerteilterGegenstand SchuldEuewrGrundVw { get; set; }
    VerteilterGegenstand SchuldBegDBAEuewrGrundSw { get; set; }
    VerteilterGegenstand SchuldAuslGrundSw { get; set; }
    VerteilterGegenstand SchuldAuslGrundVw { get; set; }
    VerteilterGegenstand SchuldBegDBAAuslGrundSw { get; set; }
    /// <summary>
    /// NiNoAnt debt bands mostly drop the VerwaltVerm part of the asset names, as in
    /// SchuldInlNiNoAntBis20Sw against InlNiNoAntVerwaltVermAb90Sw. Searching by an asset name
    /// alone will miss its debt twin.
    /// </summary>
    VerteilterGegenstand SchuldInlNiNoAntSw { get; set; }
    VerteilterGegenstand SchuldInlNiNoAntVw { get; set; }
    VerteilterGegenstand SchuldNiBeg13aInlNiNoAntSw { get; set; }
    VerteilterGegenstand SchuldNiBeg13aInlNiNoAntVw { get; set; }
    VerteilterGegenstand SchuldBeg13aInlNiNoAntVw { get; set; }
    VerteilterGegenstand SchuldInlNiNoAntBis20Sw { get; set; }
    VerteilterGegenstand SchuldInlNiNoAntMitNettoVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand SchuldBeg13aInlNiNoAntBis20Sw { get; set; }
    VerteilterGegenstand SchuldInlNiNoAntGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand SchuldBeg13aInlNiNoAntGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand SchuldBeg13aInlNiNoAntSw { get; set; }
    VerteilterGegenstand SchuldNiBeg13aInlNiNoAntNettoVermSw { get; set; }
    VerteilterGegenstand SchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw { get; set; }
    VerteilterGegenstand SchuldInlNiNoAntAb90Sw { get; set; }
    VerteilterGegenstand SchuldEuewrNiNoAntVw { get; set; }
    VerteilterGegenstand SchuldEuewrNiNoAntSw { get; set; }
    VerteilterGegenstand SchuldNiBeg13aEuewrNiNoAntSw { get; set; }
    VerteilterGegenstand SchuldBeg13aEuewrNiNoAntVw { get; set; }
    VerteilterGegenstand SchuldEuewrNiNoAntBis20Sw { get; set; }
    VerteilterGegenstand SchuldEuewrNiNoAntMitNettoVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand SchuldBeg13aEuewrNiNoAntBis20Sw { get; set; }
    VerteilterGegenstand SchuldEuewrNiNoAntGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand SchuldBeg13aEuewrNiNoAntGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand SchuldBeg13aEuewrNiNoAntSw { get; set; }
    VerteilterGegenstand SchuldNiBeg13aEuewrNiNoAntNettoVermSw { get; set; }
    VerteilterGegenstand SchuldEuewrNiNoAntAb90Sw { get; set; }
    VerteilterGegenstand SchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw { get; set; }
    VerteilterGegenstand SchuldAuslNiNoAntSw { get; set; }
    VerteilterGegenstand SchuldAuslNiNoAntVw { get; set; }
    VerteilterGegenstand SchuldAuslNiNoAnt { get; set; }
    /// <summary>
    /// This Gesamt slot sits beside SchuldInlNiNoAntVw as a second Vw slot for the same group, and
    /// the interface keeps no relation between the two.
    /// </summary>
    VerteilterGegenstand SchuldInlNiNoAntGesamtVw { get; set; }
    /// <summary>
    /// These two slots split Inl NoAnt debt by Beg and NiBeg without the 13a marker. They sit next
    /// to the 13a-marked slots, and nothing ties the two splits together.
    /// </summary>
    VerteilterGegenstand SchuldBegInlNoAntSw { get; set; }
    VerteilterGegenstand SchuldNiBegInlNoAntSw { get; set; }
    VerteilterGegenstand SchuldInlNoAntSw { get; set; }
    VerteilterGegenstand SchuldNiBeg13aInlNoAntSw { get; set; }
    VerteilterGegenstand SchuldNiBeg13aInlNoAntVw { get; set; }
    VerteilterGegenstand SchuldBeg13aInlNoAntVw { get; set; }
    /// <summary>
    /// As with NiNoAnt, there are two Vw slots here, this Gesamt one and SchuldInlNoAntVw, with no
    /// enforced relation.
    /// </summary>
    VerteilterGegenstand SchuldInlNoAntGesamtVw { get; set; }
    VerteilterGegenstand SchuldInlNoAntBis20Sw { get; set; }
    VerteilterGegenstand SchuldInlNoAntMitNettoVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand SchuldBeg13aInlNoAntBis20Sw { get; set; }
    VerteilterGegenstand SchuldInlNoAntGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand SchuldBeg13aInlNoAntGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand SchuldBeg13aInlNoAntSw { get; set; }
    VerteilterGegenstand SchuldNiBeg13aInlNoAntNettoVermSw { get; set; }
    VerteilterGegenstand SchuldNiBeg13aInlNoAntVerwaltVermAb90Sw { get; set; }
    VerteilterGegenstand SchuldInlNoAntAb90Sw { get; set; }
    VerteilterGegenstand SchuldInlNoAntVw { get; set; }
    /// <summary>
    /// The Euewr NoAnt debt slots mirror the Inl NoAnt ones, including the separate Beg/NiBeg and
    /// Beg13a/NiBeg13a splits. They have no Gesamt slot.
    /// </summary>
    VerteilterGegenstand SchuldNiBegEuewrNoAntSw { get; set; }
    VerteilterGegenstand SchuldBegEuewrNoAntSw { get; set; }
    VerteilterGegenstand SchuldEuewrNoAntSw { get; set; }
    VerteilterGegenstand SchuldNiBeg13aEuewrNoAntSw { get; set; }
    VerteilterGegenstand SchuldBeg13aEuewrNoAntVw { get; set; }
    VerteilterGegenstand SchuldEuewrNoAntBis20Sw { get; set; }
    VerteilterGegenstand SchuldEuewrNoAntMitNettoVerwaltVermBis20Sw { get; set; }
    VerteilterGegenstand SchuldBeg13aEuewrNoAntBis20Sw { get; set; }
    VerteilterGegenstand SchuldEuewrNoAntGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand SchuldBeg13aEuewrNoAntGr20BisKleiner90Sw { get; set; }
    VerteilterGegenstand SchuldBeg13aEuewrNoAntSw { get; set; }
    VerteilterGegenstand SchuldNiBeg13aEuewrNoAntNettoVermSw { get; set; }
    VerteilterGegenstand SchuldEuewrNoAntAb90Sw { get; set; }
    VerteilterGegenstand SchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw { get; set; }
    VerteilterGegenstand SchuldEuewrNoAntVw { get; set; }
    VerteilterGegenstand SchuldAuslNoAntSw { get; set; }
    VerteilterGegenstand SchuldAuslNoAntVw { get; set; }
    /// <summary>
    /// The debt pair for AndBeweglKoerperlGgst matches the asset pair of the same base name.
    /// </summary>
    VerteilterGegenstand SchuldAndBeweglKoerperlGgstSw { get; set; }
    VerteilterGegenstand SchuldAndBeweglKoerperlGgstVw { get; set; }
    VerteilterGegenstand SchuldAndGgst1312Sw { get; set; }
    VerteilterGegenstand SchuldAndGgst1312100Sw { get; set; }
    VerteilterGegenstand SchuldAndGgst1312Vw { get; set; }
    /// <summary>
    /// SonstigeSchulden and Lasten have no asset counterpart and no region or relief split. They
    /// are the only debt buckets not tied to one asset category.
    /// </summary>
    VerteilterGegenstand SonstigeSchuldenSw { get; set; }
    VerteilterGegenstand SonstigeSchuldenVw { get; set; }
    VerteilterGegenstand LastenSw { get; set; }
    VerteilterGegenstand LastenVw { get; set; }
  }
}
