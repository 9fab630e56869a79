// ReSharper disable once CheckNamespace

using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data
{
   /// <summary>
   /// The CA1704 suppression is tied to the type name through MessageId and affects only static
   /// code analysis, not runtime behaviour. Apart from the constructor the class holds no logic:
   /// every member is a public auto-property that stores and returns a value unchanged, so totals,
   /// splits and checks are left to the code that fills or reads it.
   /// </summary>
   [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "PersGgst")]
   public class PersGgst : Berechnung.IZusammengefassteGegenstandsInfos
   {
      #region Implementation of IZusammengefassteGegenstandsInfo

      /// <summary>
      /// Members follow one naming scheme: a location prefix Inl, Euewr or Ausl, then the kind
      /// (Luf, Grund, Betrieb, NiNoAnt, NoAnt), then the suffix Sw or Vw. Where a kind has both Sw
      /// and Vw they are independent storage, so setting InlLufSw leaves InlLufVw untouched.
      /// </summary>
      public VerteilterGegenstand InlLufSw { get; set; }

      public VerteilterGegenstand InlLufVw { get; set; }

      public VerteilterGegenstand InlBegLufSw { get; set; }

      /// <summary>
      /// The VerwaltVerm members come in three variants, Bis20, Gr20BisKleiner90 and Ab90, and this
      /// triple repeats for each location and kind. InlLufSw is not computed from them, so any
      /// relation between a total and its variants has to be kept by the code that writes them.
      /// </summary>
      public VerteilterGegenstand InlLufVerwaltVermBis20Sw { get; set; }

      public VerteilterGegenstand InlLufVerwaltVermGr20BisKleiner90Sw { get; set; }

      public VerteilterGegenstand InlLufVerwaltVermAb90Sw { get; set; }

      /// <summary>
      /// Vorwegabschlag members exist only as Bis20 and Gr20BisKleiner90, never Ab90, and only for
      /// Luf, Betrieb and NiNoAnt, so code looping over all three variants has to skip the missing
      /// one.
      /// </summary>
      public VerteilterGegenstand InlLufVorwegabschlagBis20Sw { get; set; }

      public VerteilterGegenstand InlLufVorwegabschlagGr20BisKleiner90Sw { get; set; }

      /// <summary>
      /// These NiBeg13a members have Beg13a twins declared further down, for example
      /// Beg13aInlLufVerwaltVermBis20Sw beside NiBeg13aInlLufVerwaltVermBis20Sw; both are plain
      /// storage, so moving an amount from one to the other means writing both.
      /// </summary>
      public VerteilterGegenstand NiBegFaehiges13aInlLufKeinHaken13aSw { get; set; }

      /// <summary>
      /// WohnteilLufSw has no location prefix, no Vw partner and no Euewr copy; its only debt-side
      /// match by name is SchuldNiBeg13aInlLufWohnteilSw.
      /// </summary>
      public VerteilterGegenstand WohnteilLufSw { get; set; }

      public VerteilterGegenstand NiBeg13aInlLufVerwaltVermBis20Sw { get; set; }

      public VerteilterGegenstand NiBeg13aInlLufVerwaltVermGr20BisKleiner90Sw { get; set; }

      /// <summary>
      /// The Euewr Luf block repeats the Inl one member for member, except that it has no Wohnteil
      /// member and adds BegDBAEuewrLufSw, so code shared between the two locations cannot simply
      /// swap the prefix.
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
      /// For Ausl, Luf has only Sw, Vw and a BegDBA member, with no VerwaltVerm variants, no
      /// Vorwegabschlag and no 13a split; Ausl Grund and Ausl Betrieb follow the same reduced
      /// pattern.
      /// </summary>
      public VerteilterGegenstand AuslLufSw { get; set; }

      public VerteilterGegenstand AuslLufVw { get; set; }

      public VerteilterGegenstand BegDBAAuslLufSw { get; set; }

      /// <summary>
      /// Grund has no VerwaltVerm variants at all; InlGrund100Sw exists only for Inl and has the
      /// debt twin SchuldInlGrund100Sw, while Euewr and Ausl carry a BegDBA member instead.
      /// </summary>
      public VerteilterGegenstand InlGrundSw { get; set; }

      public VerteilterGegenstand InlGrundVw { get; set; }

      public VerteilterGegenstand InlGrund100Sw { get; set; }

      public VerteilterGegenstand EuewrGrundSw { get; set; }

      public VerteilterGegenstand EuewrGrundVw { get; set; }

      public VerteilterGegenstand BegDBAEuewrGrundSw { get; set; }

      public VerteilterGegenstand AuslGrundSw { get; set; }

      public VerteilterGegenstand AuslGrundVw { get; set; }

      public VerteilterGegenstand BegDBAAuslGrundSw { get; set; }

      public VerteilterGegenstand InlBetriebSw { get; set; }

      public VerteilterGegenstand InlBetriebVw { get; set; }

      /// <summary>
      /// AbfindungBetriebSw and AbfindungBetriebVw have no location prefix, the same as the
      /// AbfindungNiNoAnt pair below; NoAnt has no Abfindung pair.
      /// </summary>
      public VerteilterGegenstand AbfindungBetriebSw { get; set; }

      public VerteilterGegenstand AbfindungBetriebVw { get; set; }

      public VerteilterGegenstand InlBetriebVerwaltVermBis20Sw { get; set; }

      public VerteilterGegenstand InlBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }

      public VerteilterGegenstand InlBetriebVerwaltVermAb90Sw { get; set; }

      /// <summary>
      /// Eight bool flags share the pattern Is...VerwaltVermKaSw, spelt Inland rather than Inl:
      /// Betrieb, Luf, NiNoAnt and NoAnt, each for Inland and Euewr. They are scattered, so search
      /// for VerwaltVermKaSw to find them all. A bool auto-property reads false until something
      /// assigns it.
      /// </summary>
      public bool IsBetriebInlandVerwaltVermKaSw { get; set; }

      public VerteilterGegenstand InlBetriebVorwegabschlagBis20Sw { get; set; }

      public VerteilterGegenstand InlBetriebVorwegabschlagGr20BisKleiner90Sw { get; set; }

      public VerteilterGegenstand NiBegFaehiges13aInlBetriebKeinHaken13aSw { get; set; }

      public VerteilterGegenstand NiBeg13aInlBetriebVerwaltVermBis20Sw { get; set; }

      public VerteilterGegenstand NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }

      /// <summary>
      /// Five of the flags are declared together here rather than beside their own groups; the two
      /// NoAnt flags sit inside the NoAnt blocks instead.
      /// </summary>
      public bool IsBetriebEuewrVerwaltVermKaSw { get; set; }

      public bool IsLufInlandVerwaltVermKaSw { get; set; }

      public bool IsLufEuewrVerwaltVermKaSw { get; set; }

      public bool IsNiNoAntInlandVerwaltVermKaSw { get; set; }

      public bool IsNiNoAntEuewrVerwaltVermKaSw { get; set; }

      /// <summary>
      /// The Euewr Betrieb block matches the Inl one except that it has no Abfindung pair and adds
      /// BegDBAEuewrBetriebSw.
      /// </summary>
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
      /// NiNoAnt splits Bis20 further than Luf or Betrieb, into plain Bis20,
      /// MitNettoVerwaltVermBis20, NettoVerwaltVermBis20 and VerwaltVermBis20 members, some with a
      /// Beg13a prefix; all are separate storage, and none is derived from another.
      /// </summary>
      public VerteilterGegenstand InlNiNoAntSw { get; set; }

      public VerteilterGegenstand InlNiNoAntVw { get; set; }

      /// <summary>
      /// On the asset side only Beg13a members have a Vw form, such as Beg13aInlNiNoAntVw; every
      /// NiBeg13a asset member is Sw only, while the debt side does have NiBeg13a Vw members such
      /// as SchuldNiBeg13aInlNiNoAntVw.
      /// </summary>
      public VerteilterGegenstand Beg13aInlNiNoAntVw { get; set; }

      public VerteilterGegenstand InlNiNoAntBis20Sw { get; set; }

      public VerteilterGegenstand Beg13aInlNiNoAntMitNettoVerwaltVermBis20Sw { get; set; }

      public VerteilterGegenstand InlNiNoAntMitNettoVerwaltVermBis20Sw { get; set; }

      public VerteilterGegenstand InlNiNoAntNettoVerwaltVermBis20Sw { get; set; }

      public VerteilterGegenstand Beg13aInlNiNoAntVerwaltVermBis20Sw { get; set; }

      public VerteilterGegenstand Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }

      /// <summary>
      /// InlNiNoAntNettoVerwaltVermGr20BisKleiner90Sw has no Euewr counterpart, and Ab90 has a
      /// single member here with no Beg13a or NiBeg13a variant.
      /// </summary>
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

      /// <summary>
      /// BeteiligungKleiner25Proz members exist for Inl and Euewr NiNoAnt and NoAnt; the NiNoAnt
      /// debt twins spell it BeteilKl25, so a search for the long form misses them, and NoAnt has
      /// no such debt member.
      /// </summary>
      public VerteilterGegenstand NiBegFaehige13aInlNiNoAntBeteiligungKleiner25ProzSw { get; set; }

      /// <summary>
      /// The Euewr NiNoAnt block is not a copy of the Inl one: it adds
      /// NiBeg13aEuewrNiNoAntNettoVerwaltVermSw and lacks the NettoVerwaltVermGr20BisKleiner90
      /// member, so code shared between locations has to handle both member lists.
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

      public VerteilterGegenstand EuewrNiNoAntVorwegabschlagBis20Sw { get; set; }

      public VerteilterGegenstand EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw { get; set; }

      public VerteilterGegenstand NiBeg13aEuewrNiNoAntVerwaltVermBis20Sw { get; set; }

      public VerteilterGegenstand NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }

      public VerteilterGegenstand NiBegFaehige13aEuewrNiNoAntBeteiligungKleiner25ProzSw { get; set; }

      public VerteilterGegenstand AuslNiNoAntSw { get; set; }

      public VerteilterGegenstand AuslNiNoAntVw { get; set; }

      /// <summary>
      /// InlAuslNiNoAntSw and InlAuslNiNoAntVw are separate members; nothing here ties them to the
      /// Inl or Ausl NiNoAnt values.
      /// </summary>
      public VerteilterGegenstand InlAuslNiNoAntSw { get; set; }

      public VerteilterGegenstand InlAuslNiNoAntVw { get; set; }

      /// <summary>
      /// The NoAnt blocks follow NiNoAnt but declare their members in a different order and have no
      /// Vorwegabschlag or Abfindung members, so position in the class is no guide to a member's
      /// counterpart.
      /// </summary>
      public VerteilterGegenstand InlNoAntSw { get; set; }

      public VerteilterGegenstand InlNoAntVw { get; set; }

      public VerteilterGegenstand Beg13aInlNoAntSw { get; set; }

      public VerteilterGegenstand Beg13aInlNoAntVw { get; set; }

      public VerteilterGegenstand InlNoAntBis20Sw { get; set; }

      public VerteilterGegenstand Beg13aInlNoAntMitNettoVerwaltVermBis20Sw { get; set; }

      public VerteilterGegenstand InlNoAntNettoVerwaltVermBis20Sw { get; set; }

      public VerteilterGegenstand Beg13aInlNoAntVerwaltVermBis20Sw { get; set; }

      public VerteilterGegenstand InlNoAntNettoVerwaltVermGr20BisKleiner90Sw { get; set; }

      public VerteilterGegenstand Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }

      public VerteilterGegenstand InlNoAntVerwaltVermAb90Sw { get; set; }

      public VerteilterGegenstand NiBeg13aInlNoAntSw { get; set; }

      public VerteilterGegenstand InlNoAntMitNettoVerwaltVermBis20Sw { get; set; }

      public bool IsNoAntInlandVerwaltVermKaSw { get; set; }

      public VerteilterGegenstand NiBegFaehige13aInlNoAntBeteiligungKleiner25ProzSw { get; set; }

      public VerteilterGegenstand NiBeg13aInlNoAntVerwaltVermBis20Sw { get; set; }

      public VerteilterGegenstand NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }

      /// <summary>
      /// Euewr NoAnt has NiBeg13aEuewrNoAntNettoVerwaltVermSw, which Inl NoAnt lacks, the same
      /// difference as between the two NiNoAnt blocks.
      /// </summary>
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

      public bool IsNoAntEuewrVerwaltVermKaSw { get; set; }

      public VerteilterGegenstand NiBeg13aEuewrNoAntSw { get; set; }

      public VerteilterGegenstand NiBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSw { get; set; }

      public VerteilterGegenstand NiBeg13aEuewrNoAntVerwaltVermBis20Sw { get; set; }

      public VerteilterGegenstand NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }

      public VerteilterGegenstand AuslNoAntSw { get; set; }

      public VerteilterGegenstand AuslNoAntVw { get; set; }

      /// <summary>
      /// From here on there are no VerwaltVerm variants or 13a splits; only Wertpapi carries a
      /// location prefix, and each other kind is a plain Sw and Vw pair, plus AndGgst1312100Sw.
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

      /// <summary>
      /// AndGgst1312100Sw is an extra Sw-only member beside the AndGgst1312 pair, like
      /// InlGrund100Sw beside the InlGrund pair; its debt twin is SchuldAndGgst1312100Sw.
      /// </summary>
      public VerteilterGegenstand AndGgst1312100Sw { get; set; }

      public VerteilterGegenstand RechteSw { get; set; }

      public VerteilterGegenstand RechteVw { get; set; }

      /// <summary>
      /// Debt members take the asset name with a Schuld prefix, for example SchuldInlGrundSw for
      /// InlGrundSw. Luf and Betrieb have no such plain debt members; their only debt members are
      /// the SchuldNiBeg13a ones declared further down.
      /// </summary>
      public VerteilterGegenstand SchuldInlGrundSw { get; set; }

      public VerteilterGegenstand SchuldInlGrundVw { get; set; }

      public VerteilterGegenstand SchuldInlGrund100Sw { get; set; }

      public VerteilterGegenstand SchuldEuewrGrundSw { get; set; }

      public VerteilterGegenstand SchuldEuewrGrundVw { get; set; }

      public VerteilterGegenstand SchuldBegDBAEuewrGrundSw { get; set; }

      public VerteilterGegenstand SchuldAuslGrundSw { get; set; }

      public VerteilterGegenstand SchuldAuslGrundVw { get; set; }

      public VerteilterGegenstand SchuldBegDBAAuslGrundSw { get; set; }

      /// <summary>
      /// Most debt variant names drop the VerwaltVerm infix used on the asset side, so
      /// SchuldInlNiNoAntAb90Sw differs from InlNiNoAntVerwaltVermAb90Sw and a search on the asset
      /// name will not find it.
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

      /// <summary>
      /// SchuldBeg13aInlNiNoAntSw and SchuldNiBeg13aInlNiNoAntSw are distinct from
      /// SchuldInlNiNoAntSw; none of them is computed from the others.
      /// </summary>
      public VerteilterGegenstand SchuldBeg13aInlNiNoAntSw { get; set; }

      public VerteilterGegenstand SchuldNiBeg13aInlNiNoAntNettoVermSw { get; set; }

      public VerteilterGegenstand SchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw { get; set; }

      public VerteilterGegenstand SchuldInlNiNoAntAb90Sw { get; set; }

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
      /// SchuldAuslNiNoAnt carries neither suffix and is a separate member from SchuldAuslNiNoAntSw
      /// and SchuldAuslNiNoAntVw.
      /// </summary>
      public VerteilterGegenstand SchuldAuslNiNoAnt { get; set; }

      /// <summary>
      /// SchuldInlNiNoAntGesamtVw is stored apart from SchuldInlNiNoAntVw and the other Vw members
      /// and is not summed from them here; the same holds for SchuldInlNoAntGesamtVw below.
      /// </summary>
      public VerteilterGegenstand SchuldInlNiNoAntGesamtVw { get; set; }

      /// <summary>
      /// SchuldBegInlNoAntSw and SchuldNiBegInlNoAntSw are different members from
      /// SchuldBeg13aInlNoAntSw and SchuldNiBeg13aInlNoAntSw further down; the names differ only by
      /// 13a, so check which one a caller uses before changing either.
      /// </summary>
      public VerteilterGegenstand SchuldBegInlNoAntSw { get; set; }

      public VerteilterGegenstand SchuldNiBegInlNoAntSw { get; set; }

      public VerteilterGegenstand SchuldInlNoAntSw { get; set; }

      public VerteilterGegenstand SchuldInlNoAntVw { get; set; }

      /// <summary>
      /// The same Beg and Beg13a naming overlap exists for Euewr NoAnt debts, for example
      /// SchuldBegEuewrNoAntSw versus SchuldBeg13aEuewrNoAntSw.
      /// </summary>
      public VerteilterGegenstand SchuldNiBegEuewrNoAntSw { get; set; }

      public VerteilterGegenstand SchuldBegEuewrNoAntSw { get; set; }

      public VerteilterGegenstand SchuldEuewrNoAntSw { get; set; }

      public VerteilterGegenstand SchuldEuewrNoAntVw { get; set; }

      public VerteilterGegenstand SchuldAuslNoAntSw { get; set; }

      public VerteilterGegenstand SchuldAuslNoAntVw { get; set; }

      public VerteilterGegenstand SchuldAndBeweglKoerperlGgstSw { get; set; }

      public VerteilterGegenstand SchuldAndGgst1312100Sw { get; set; }

      public VerteilterGegenstand SchuldAndBeweglKoerperlGgstVw { get; set; }

      public VerteilterGegenstand SchuldAndGgst1312Sw { get; set; }

      public VerteilterGegenstand SchuldAndGgst1312Vw { get; set; }

      /// <summary>
      /// SonstigeSchulden and Lasten have no asset counterpart and no location prefix; each is a
      /// plain Sw and Vw pair.
      /// </summary>
      public VerteilterGegenstand SonstigeSchuldenSw { get; set; }

      public VerteilterGegenstand SonstigeSchuldenVw { get; set; }

      public VerteilterGegenstand LastenSw { get; set; }

      public VerteilterGegenstand LastenVw { get; set; }

      /// <summary>
      /// Beg13d members exist for Inl and Euewr Grund with matching debt members, plus
      /// Beg13dGrundSelbstErmitteltSw without a location; Ausl Grund appears only in the combined
      /// SchuldNiBeg13a13dAuslGrundSw.
      /// </summary>
      public VerteilterGegenstand Beg13dInlGrundSw { get; set; }

      public VerteilterGegenstand Beg13dEuewrGrundSw { get; set; }

      public VerteilterGegenstand Beg13dGrundSelbstErmitteltSw { get; set; }

      public VerteilterGegenstand SchuldBeg13dInlGrundSw { get; set; }

      public VerteilterGegenstand SchuldBeg13dEuewrGrundSw { get; set; }


      /// <summary>
      /// These Beg13a members are the counterparts of the NiBeg13a Luf and Betrieb members above;
      /// they exist only as Bis20 and Gr20BisKleiner90, never Ab90.
      /// </summary>
      public VerteilterGegenstand Beg13aInlLufVerwaltVermBis20Sw { get; set; }

      public VerteilterGegenstand Beg13aInlLufVerwaltVermGr20BisKleiner90Sw { get; set; }

      public VerteilterGegenstand Beg13aEuewrLufVerwaltVermBis20Sw { get; set; }

      public VerteilterGegenstand Beg13aEuewrLufVerwaltVermGr20BisKleiner90Sw { get; set; }

      /// <summary>
      /// Beg13aInlGrundSw and Beg13dInlGrundSw are separate members; Grund has both a 13a and a 13d
      /// form for Inl and Euewr, and the debt side repeats both.
      /// </summary>
      public VerteilterGegenstand Beg13aInlGrundSw { get; set; }

      public VerteilterGegenstand Beg13aEuewrGrundSw { get; set; }

      public VerteilterGegenstand Beg13aInlBetriebVerwaltVermBis20Sw { get; set; }

      public VerteilterGegenstand Beg13aInlBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }

      public VerteilterGegenstand BegInlBVSw { get; set; }

      public VerteilterGegenstand Beg13aEuewrBetriebVerwaltVermBis20Sw { get; set; }

      public VerteilterGegenstand Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }

      /// <summary>
      /// The two P-prefixed members have no location and no Vw form and are the only members with
      /// that prefix.
      /// </summary>
      public VerteilterGegenstand PBeg13aVermSelbstErmitteltSw { get; set; }

      public VerteilterGegenstand PAbzugsbetrag13aInAnspruchGenommenSw { get; set; }


      public  VerteilterGegenstand SchuldBeg13aInlGrundSw { get; set; }

      public  VerteilterGegenstand SchuldBeg13aEuewrGrundSw { get; set; }

      /// <summary>
      /// For Luf and Betrieb the NiBeg13a debts cover only Ab90, a NettoVerwaltVerm member and
      /// Ausl, not the Bis20 and Gr20BisKleiner90 variants that the asset side splits.
      /// </summary>
      public  VerteilterGegenstand SchuldNiBeg13aInlLufVerwaltVermAb90Sw { get; set; }

      public VerteilterGegenstand SchuldNiBeg13aInlLufNettoVerwaltVermSw { get; set; }

      public VerteilterGegenstand SchuldNiBeg13aInlLufWohnteilSw { get; set; }

      public VerteilterGegenstand SchuldNiBeg13aEuewrLufVerwaltVermAb90Sw { get; set; }

      public VerteilterGegenstand SchuldNiBeg13aEuewrLufNettoVerwaltVermSw { get; set; }

      public VerteilterGegenstand SchuldNiBeg13aAuslLufSw { get; set; }

      /// <summary>
      /// The combined 13a13d prefix covers Grund for all three locations, unlike the separate
      /// Beg13a and Beg13d asset members, which exist only for Inl and Euewr.
      /// </summary>
      public VerteilterGegenstand SchuldNiBeg13a13dInlGrundSw { get; set; }

      public VerteilterGegenstand SchuldNiBeg13a13dEuewrGrundSw { get; set; }

      public VerteilterGegenstand SchuldNiBeg13a13dAuslGrundSw { get; set; }

      public VerteilterGegenstand SchuldNiBeg13aInlBetriebVerwaltVermAb90Sw { get; set; }

      public VerteilterGegenstand SchuldNiBeg13aInlBetriebNettoVerwaltVermSw { get; set; }

      public VerteilterGegenstand SchuldNiBeg13aEuewrBetriebVerwaltVermAb90Sw { get; set; }

      public VerteilterGegenstand SchuldNiBeg13aEuewrBetriebNettoVerwaltVermSw { get; set; }

      public VerteilterGegenstand SchuldNiBeg13aAuslBetriebSw { get; set; }

      /// <summary>
      /// For NiNoAnt the NiBeg13a debts here add a BeteilKl25 member per location; the Ab90 and
      /// NettoVerm debt forms are declared earlier with the other NiNoAnt debts.
      /// </summary>
      public VerteilterGegenstand SchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw { get; set; }

      public VerteilterGegenstand SchuldNiBeg13aInlNiNoAntBeteilKl25Sw { get; set; }

      public VerteilterGegenstand SchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw { get; set; }

      public VerteilterGegenstand SchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw { get; set; }

      public  VerteilterGegenstand SchuldNiBeg13aAuslNiNoAntSw { get; set; }

      /// <summary>
      /// The NoAnt debts start here, far from the NiNoAnt debts at the top of the debt list, and
      /// overlap in name with the SchuldBeg and SchuldNiBeg members declared earlier.
      /// </summary>
      public  VerteilterGegenstand SchuldBeg13aInlNoAntSw { get; set; }

      public VerteilterGegenstand SchuldNiBeg13aInlNoAntVw { get; set; }

      public VerteilterGegenstand SchuldNiBeg13aInlNoAntSw { get; set; }

      public VerteilterGegenstand SchuldBeg13aInlNoAntVw { get; set; }

      /// <summary>
      /// SchuldInlNoAntGesamtVw matches SchuldInlNiNoAntGesamtVw; neither kind has an Euewr Gesamt
      /// member.
      /// </summary>
      public  VerteilterGegenstand SchuldInlNoAntGesamtVw { get; set; }

      public VerteilterGegenstand SchuldInlNoAntBis20Sw { get; set; }

      public VerteilterGegenstand SchuldInlNoAntMitNettoVerwaltVermBis20Sw { get; set; }

      public  VerteilterGegenstand SchuldBeg13aInlNoAntGr20BisKleiner90Sw { get; set; }

      public VerteilterGegenstand SchuldBeg13aInlNoAntBis20Sw { get; set; }

      public VerteilterGegenstand SchuldInlNoAntGr20BisKleiner90Sw { get; set; }

      /// <summary>
      /// SchuldBeg13aInlNoAntNettoVermSw has no NiNoAnt counterpart; for NiNoAnt only the NiBeg13a
      /// NettoVerm debt exists.
      /// </summary>
      public VerteilterGegenstand SchuldBeg13aInlNoAntNettoVermSw { get; set; }

      public VerteilterGegenstand SchuldNiBeg13aInlNoAntVerwaltVermAb90Sw { get; set; }

      public VerteilterGegenstand SchuldInlNoAntAb90Sw { get; set; }

      public VerteilterGegenstand SchuldNiBeg13aInlNoAntNettoVermSw { get; set; }

      /// <summary>
      /// Euewr NoAnt debts have fewer members than Inl: no Gesamt member, no NiBeg13a Vw member and
      /// no Beg13a NettoVerm member.
      /// </summary>
      public VerteilterGegenstand SchuldNiBeg13aEuewrNoAntSw { get; set; }

      public VerteilterGegenstand SchuldBeg13aEuewrNoAntSw { get; set; }

      public  VerteilterGegenstand SchuldBeg13aEuewrNoAntVw { get; set; }

      public  VerteilterGegenstand SchuldEuewrNoAntBis20Sw { get; set; }

      public VerteilterGegenstand SchuldEuewrNoAntGr20BisKleiner90Sw { get; set; }

      public VerteilterGegenstand SchuldBeg13aEuewrNoAntGr20BisKleiner90Sw { get; set; }

      public VerteilterGegenstand SchuldNiBeg13aEuewrNoAntNettoVermSw { get; set; }

      public VerteilterGegenstand SchuldEuewrNoAntAb90Sw { get; set; }

      public VerteilterGegenstand SchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw { get; set; }

      public VerteilterGegenstand SchuldEuewrNoAntMitNettoVerwaltVermBis20Sw { get; set; }

      public  VerteilterGegenstand SchuldBeg13aEuewrNoAntBis20Sw { get; set; }

      /// <summary>
      /// Besides SchuldAuslNoAntSw and SchuldAuslNoAntVw, this is the only Ausl NoAnt debt member.
      /// </summary>
      public VerteilterGegenstand SchuldNiBeg13aAuslNoAntSw { get; set; }

      /// <summary>
      /// The last two members give NiBeg Sw forms for the AndBeweglKoerperlGgst and AndGgst1312
      /// debts; neither has a Beg variant.
      /// </summary>
      public VerteilterGegenstand SchuldNiBegAndBeweglKoerperlGgstSw { get; set; }

      public  VerteilterGegenstand SchuldNiBegAndGgst1312Sw { get; set; }
      #endregion

      /// <summary>
      /// The initializer runs in the base constructor, so whatever it writes can override a derived
      /// class's field initializers, which run first, but not values set in a derived constructor
      /// body or in an object initializer, which run afterwards.
      /// </summary>
      public PersGgst()
      {
         // The instance is handed over before construction finishes, and from a derived class the
         // initializer's GetType already reports the derived type rather than PersGgst.
         Berechnung.ZusammengefassteGegenstandInfoInitializer.InitEmptyGegenstandsInfo(this);
      }
   }
}
