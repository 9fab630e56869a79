/*
 * Holds pairs of string constants for the lines of the net-value sheets. Each ...Text constant is
 * an upper-case TXT_RW_ lookup key, and the matching ...TextValue constant is a mixed-case $$RW_
 * placeholder with the same stem. The class is internal and sealed and has only a private
 * constructor, so it is never instantiated and is used only through its constants. The regions
 * follow the sheet layout: the standard asset positions, the title and end lines of the main
 * sheet, debts and charges, legacies, estate costs, the Schuldenblatt for debts with assignment
 * and its appendix sums, the Verwaltungsvermoegen lines with a Vm suffix, and the SBB extra
 * overviews. Because these are const fields, each string is copied into every place that uses it
 * at compile time, so a changed value only reaches code that is rebuilt.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.Reinwert
{
    /// <summary>
    /// Die in der Basis-DB parametrisierten Text-Keys für Reinwert-Anzeigen.
    /// </summary>
    internal sealed class ReinwertTextKeys
    {
        #region Standard-Lufs, Betriebe, Gründe ...
        #region Standard-Positionen mit Luf, Betrieb etc.

        /// <summary>Inländisches land- und forstwirtschaftliches Vermögen</summary>
        public const string InlLufText = "TXT_RW_INLLUF";

        /// <summary>
        /// Placeholder paired with InlLufText. Its stem repeats the key stem in mixed case, so
        /// INLLUF becomes InlLuf. Every pair below follows this pattern unless a comment notes
        /// otherwise.
        /// </summary>
        public const string InlLufTextValue = "$$RW_InlLuf";

        /// <summary>Ausländisches land- und forstwirtschaftliches Vermögen. Z.B. in der EUROPA-EU/EWR</summary>
        public const string EuewrLufText = "TXT_RW_EUEWRLUF";

        /// <summary>
        /// Euewr placeholder for the Luf position. Together with InlLuf and AuslLuf it forms the
        /// Inl/Euewr/Ausl triple that the Grund, Betrieb, NiNoAnt and NoAnt positions repeat.
        /// </summary>
        public const string EuewrLufTextValue = "$$RW_EuewrLuf";

        /// <summary>Ausländisches land- und forstwirtschaftliches Vermögen. Z.B. in Nicht-EUROPA-EU/EWR</summary>
        public const string AuslLufText = "TXT_RW_AUSLLUF";

        /// <summary>
        /// Closes the Luf triple. No Schuld constant anywhere in the class carries the Luf stem, so
        /// Luf lines have no debt line of their own.
        /// </summary>
        public const string AuslLufTextValue = "$$RW_AuslLuf";

        /// <summary>Inländischer Grundbesitz</summary>
        public const string InlGrundText = "TXT_RW_INLGRUND";

        /// <summary>
        /// Starts the Grund triple. The same stems reappear in the Schuld...Grund keys of the debts
        /// region and in the SummeSchuld...Anhang keys, so a search for InlGrund finds all three
        /// uses.
        /// </summary>
        public const string InlGrundTextValue = "$$RW_InlGrund";

        /// <summary>Ausländischer Grundbesitz. Z. B. in der EUROPA-EU/EWR</summary>
        public const string EuewrGrundText = "TXT_RW_EUEWRGRUND";

        /// <summary>
        /// Euewr Grund placeholder. The debts region has both a NiBeg and a Beg debt pair for this
        /// stem.
        /// </summary>
        public const string EuewrGrundTextValue = "$$RW_EuewrGrund";

        /// <summary>Ausländischer Grundbesitz. Z. B. in Nicht-EUROPA-EU/EWR</summary>
        public const string AuslGrundText = "TXT_RW_AUSLGRUND";

        /// <summary>
        /// Ausl Grund placeholder. In the main debts region only a NiBeg debt pair exists for this
        /// stem.
        /// </summary>
        public const string AuslGrundTextValue = "$$RW_AuslGrund";

        /// <summary>Inländischer Betrieb oder Betriebsteil</summary>
        public const string InlBetriebText = "TXT_RW_INLBETRIEB";

        /// <summary>
        /// The Betrieb group has four members: the Inl/Euewr/Ausl triple plus AbfindBetrieb, which
        /// is declared between the Inl and Euewr entries.
        /// </summary>
        public const string InlBetriebTextValue = "$$RW_InlBetrieb";

        /// <summary>Abfindungswert für Gewerbebetrieb</summary>
        public const string AbfindBetriebText = "TXT_RW_ABFINDBETRIEB";

        /// <summary>
        /// Abfind variant of Betrieb. Unlike the Grund, NiNoAnt and NoAnt stems, neither Betrieb
        /// nor AbfindBetrieb has a Schuld counterpart in the debts region.
        /// </summary>
        public const string AbfindBetriebTextValue = "$$RW_AbfindBetrieb";

        /// <summary>Ausländischer Betrieb oder Betriebsteil. Z. B. in EU/EWR.</summary>
        public const string EuewrBetriebText = "TXT_RW_EUEWRBETRIEB";

        /// <summary>
        /// Euewr Betrieb placeholder. Its Vm counterpart later in the class is
        /// EuewrBetriebVmTextValue.
        /// </summary>
        public const string EuewrBetriebTextValue = "$$RW_EuewrBetrieb";

        /// <summary>Ausländischer Betrieb oder Betriebsteil. Z. B. in Nicht-EU/EWR.</summary>
        public const string AuslBetriebText = "TXT_RW_AUSLBETRIEB";

        /// <summary>
        /// Ausl Betrieb placeholder, the last of the four Betrieb pairs.
        /// </summary>
        public const string AuslBetriebTextValue = "$$RW_AuslBetrieb";

        /// <summary>Inländisches nichtnotiertes Betriebsvermögen</summary>
        public const string InlNiNoAntText = "TXT_RW_INLNINOANT";

        /// <summary>
        /// Starts the NiNoAnt group, which has the same Inl/Abfind/Euewr/Ausl shape as Betrieb. The
        /// debts and Anhang regions also use the NiNoAnt stem.
        /// </summary>
        public const string InlNiNoAntTextValue = "$$RW_InlNiNoAnt";

        /// <summary>Abfindungswert für Anteile</summary>
        public const string AbfindNiNoAntText = "TXT_RW_ABFINDNINOANT";

        /// <summary>
        /// Abfind variant of NiNoAnt. Like AbfindBetrieb, it has no Schuld pair.
        /// </summary>
        public const string AbfindNiNoAntTextValue = "$$RW_AbfindNiNoAnt";

        /// <summary>Ausländisches nichtnotiertes Betriebsvermögen. Z. B. in EU/EWR.</summary>
        public const string EuewrNiNoAntText = "TXT_RW_EUEWRNINOANT";

        /// <summary>
        /// Euewr NiNoAnt placeholder. It is matched by both SchuldNiBegEuewrNiNoAnt and
        /// SchuldBegEuewrNiNoAnt below.
        /// </summary>
        public const string EuewrNiNoAntTextValue = "$$RW_EuewrNiNoAnt";

        /// <summary>Ausländisches nichtnotiertes Betriebsvermögen. Z. B. in Nicht-EU/EWR.</summary>
        public const string AuslNiNoAntText = "TXT_RW_AUSLNINOANT";

        /// <summary>
        /// Ausl NiNoAnt placeholder. Its only debt pair in the main region is the NiBeg one.
        /// </summary>
        public const string AuslNiNoAntTextValue = "$$RW_AuslNiNoAnt";

        /// <summary>Inländische notierte Anteile</summary>
        public const string InlNoAntText = "TXT_RW_INLNOANT";

        /// <summary>
        /// NoAnt stem. Every NiNoAnt name contains NoAnt as a substring, so a text search for NoAnt
        /// also returns the NiNoAnt names.
        /// </summary>
        public const string InlNoAntTextValue = "$$RW_InlNoAnt";

        /// <summary>Ausländische notierte Anteile. Z. B. in der EUROPA-EU/EWR</summary>
        public const string EuewrNoAntText = "TXT_RW_EUEWRNOANT";

        /// <summary>
        /// Euewr NoAnt placeholder. It has both NiBeg and Beg debt pairs.
        /// </summary>
        public const string EuewrNoAntTextValue = "$$RW_EuewrNoAnt";

        /// <summary>Ausländische notierte Anteile. Z. B. in Nicht-EUROPA-EU/EWR</summary>
        public const string AuslNoAntText = "TXT_RW_AUSLNOANT";

        /// <summary>
        /// Ausl NoAnt placeholder, the last position with an Inl/Euewr/Ausl split.
        /// </summary>
        public const string AuslNoAntTextValue = "$$RW_AuslNoAnt";

        /// <summary>Inländische/Ausländische Wertpapiere</summary>
        public const string WertpapiText = "TXT_RW_WERTPAPI";

        /// <summary>
        /// From Wertpapi down to Rechte, each position is a single pair with no Inl/Euewr/Ausl
        /// split.
        /// </summary>
        public const string WertpapiTextValue = "$$RW_Wertpapi";

        /// <summary>Kapitalforderungen und Auslage-Guthaben</summary>
        public const string KapforderText = "TXT_RW_KAPFORDER";

        /// <summary>
        /// Kapforder placeholder. Its Vm counterpart is KapforderVmTextValue.
        /// </summary>
        public const string KapforderTextValue = "$$RW_Kapforder";

        /// <summary>Versicherungen</summary>
        public const string VersicherText = "TXT_RW_VERSICHER";

        /// <summary>
        /// Versicher placeholder. It has no Schuld pair.
        /// </summary>
        public const string VersicherTextValue = "$$RW_Versicher";

        /// <summary>Renten</summary>
        public const string RentenText = "TXT_RW_RENTEN";

        /// <summary>
        /// Renten placeholder. It has no Schuld pair.
        /// </summary>
        public const string RentenTextValue = "$$RW_Renten";

        /// <summary>Zahlungsmittel</summary>
        public const string ZahlmitText = "TXT_RW_ZAHLMIT";

        /// <summary>
        /// Zahlmit placeholder. It has no Schuld pair.
        /// </summary>
        public const string ZahlmitTextValue = "$$RW_Zahlmit";

        /// <summary>Edelmetalle</summary>
        public const string EdelmetText = "TXT_RW_EDELMET";

        /// <summary>
        /// Edelmet placeholder. It has no Schuld pair.
        /// </summary>
        public const string EdelmetTextValue = "$$RW_Edelmet";

        /// <summary>Hausrat</summary>
        public const string HausratText = "TXT_RW_HAUSRAT";

        /// <summary>
        /// Hausrat placeholder. It has no Schuld pair.
        /// </summary>
        public const string HausratTextValue = "$$RW_Hausrat";

        /// <summary>Andere bewegliche körperliche Gegenstände (soweit nicht zu F, G)</summary>
        public const string AndBeweglKoerperlGgstText = "TXT_RW_ANDBEWEGLKOERPERLGGST";

        /// <summary>
        /// AndBeweglKoerperlGgst keeps its full stem in the key and the placeholder. It has a
        /// Schuld counterpart in the debts region and a Vm counterpart in the Verwaltungsvermoegen
        /// region.
        /// </summary>
        public const string AndBeweglKoerperlGgstTextValue = "$$RW_AndBeweglKoerperlGgst";

        /// <summary>Andere Gegenstände aus der Nutzung auf Grundstücken</summary>
        public const string AndGgst1312Text = "TXT_RW_ANDGGST1312";

        /// <summary>
        /// The digits 1312 are part of the stem. They appear unchanged in the key, the placeholder,
        /// and the SchuldAndGgst1312 and AndGgst1312Vm names.
        /// </summary>
        public const string AndGgst1312TextValue = "$$RW_AndGgst1312";

        /// <summary>Rechte</summary>
        public const string RechteText = "TXT_RW_RECHTE";

        /// <summary>
        /// Last of the standard positions. RechteVmText repeats it with a VM suffix, but no Schuld
        /// pair exists for it.
        /// </summary>
        public const string RechteTextValue = "$$RW_Rechte";
        #endregion
        #endregion

        #region Tabellenblatt Reinwert fuer Erblasser/Schenker
        #region Titel

        /// <summary>Gesamtwert des Vermoegenserwerbs</summary>
        public const string TitelGesamtwertVermText = "TXT_RW_TITEL_WERTVERMOEGEN";

        /// <summary>
        /// Title line of the main sheet. Its key has an underscore after TITEL, and its stem
        /// WertVermoegen differs from the GesamtwertVerm stem of the closing line below.
        /// </summary>
        public const string TitelGesamtwertVermTextValue = "$$RW_Titel_WertVermoegen";

        /// <summary>Gesamtwert des Vermoegenserwerbs</summary>
        public const string EndeGesamtwertVermText = "TXT_RW_GESAMTWERTVERM";

        /// <summary>
        /// Closing line of the same block. The constant name begins with Ende, but neither the key
        /// nor the placeholder carries an ENDE marker.
        /// </summary>
        public const string EndeGesamtwertVermTextValue = "$$RW_GesamtwertVerm";
        #endregion

        #region Uebrige Vermoegen

        /// <summary>Übrige Vermögen</summary>
        public const string TitelUebrVermText = "TXT_RW_UEBRVERM";

        /// <summary>Leerzeile</summary>
        public const string LeerzeileText = "TXT_RW_LEERZEILE";

        /// <summary>
        /// Blank-line pair. It is the only pair in the class that names spacing instead of a
        /// position or a title. It is declared between TitelUebrVermText and
        /// TitelUebrVermTextValue, which does not affect either constant.
        /// </summary>
        public const string LeerzeileTextValue = "$$RW_Leerzeile";

        /// <summary>2.2.2 Übrige Vermögen</summary>
        public const string TitelUebrVermTextValue = "$$RW_UebrVerm";

        /// <summary>Hinweis zu 13a und 13d</summary>
        public const string Hinweis13aUnd13dText = "TXT_RW_HINWEISZU13AUND13D";

        /// <summary>Hinweis zu 13a und 13d</summary>
        public const string Hinweis13aUnd13dTextValue = "$$RW_HinweisZu13aUnd13d";
        #endregion

        #region Schulden

        /// <summary>Schulden, die nicht begünstigten Vermögensgegenständen zugeordnet werden können</summary>
        public const string SchuldNiBegInlGrundText = "TXT_RW_SCHULDNIBEGINLGRUND";

        /// <summary>
        /// Debts come in NiBeg and Beg pairs per asset stem. This is the NiBeg half for InlGrund.
        /// </summary>
        public const string SchuldNiBegInlGrundTextValue = "$$RW_SchuldNiBegInlGrund";

        /// <summary>Schulden, die begünstigten Vermögensgegenständen zugeordnet werden können</summary>
        public const string SchuldBegInlGrundText = "TXT_RW_SCHULDBEGINLGRUND";

        /// <summary>
        /// Beg half for InlGrund. The two halves differ only by the Ni prefix, both in the name and
        /// inside the strings.
        /// </summary>
        public const string SchuldBegInlGrundTextValue = "$$RW_SchuldBegInlGrund";

        /// <summary>
        /// The Euewr Grund debts also have both halves. This is the NiBeg one.
        /// </summary>
        public const string SchuldNiBegEuewrGrundText = "TXT_RW_SCHULDNIBEGEUEWRGRUND";

        /// <summary>
        /// Placeholder for the Euewr Grund NiBeg debt line.
        /// </summary>
        public const string SchuldNiBegEuewrGrundTextValue = "$$RW_SchuldNiBegEuewrGrund";

        /// <summary>
        /// Beg half for Euewr Grund debts.
        /// </summary>
        public const string SchuldBegEuewrGrundText = "TXT_RW_SCHULDBEGEUEWRGRUND";

        public const string SchuldBegEuewrGrundTextValue = "$$RW_SchuldBegEuewrGrund";

        /// <summary>
        /// For AuslGrund only a NiBeg key exists, and no SchuldBegAuslGrund constant is declared.
        /// The same holds for the AuslNiNoAnt and AuslNoAnt debts below.
        /// </summary>
        public const string SchuldNiBegAuslGrundText = "TXT_RW_SCHULDNIBEGAUSLGRUND";

        public const string SchuldNiBegAuslGrundTextValue = "$$RW_SchuldNiBegAuslGrund";

        /// <summary>
        /// NiNoAnt debts repeat the Grund layout: NiBeg and Beg pairs for Inl and Euewr, plus one
        /// Ausl NiBeg pair.
        /// </summary>
        public const string SchuldNiBegInlNiNoAntText = "TXT_RW_SCHULDNIBEGINLNINOANT";

        public const string SchuldNiBegInlNiNoAntTextValue = "$$RW_SchuldNiBegInlNiNoAnt";

        /// <summary>
        /// Beg half for Inl NiNoAnt debts.
        /// </summary>
        public const string SchuldBegInlNiNoAntText = "TXT_RW_SCHULDBEGINLNINOANT";

        public const string SchuldBegInlNiNoAntTextValue = "$$RW_SchuldBegInlNiNoAnt";

        /// <summary>
        /// NiBeg half for Euewr NiNoAnt debts.
        /// </summary>
        public const string SchuldNiBegEuewrNiNoAntText = "TXT_RW_SCHULDNIBEGEUEWRNINOANT";

        public const string SchuldNiBegEuewrNiNoAntTextValue = "$$RW_SchuldNiBegEuewrNiNoAnt";

        /// <summary>
        /// Beg half for Euewr NiNoAnt debts.
        /// </summary>
        public const string SchuldBegEuewrNiNoAntText = "TXT_RW_SCHULDBEGEUEWRNINOANT";

        public const string SchuldBegEuewrNiNoAntTextValue = "$$RW_SchuldBegEuewrNiNoAnt";

        /// <summary>
        /// Ausl NiNoAnt debt. Only a NiBeg form exists.
        /// </summary>
        public const string SchuldNiBegAuslNiNoAntText = "TXT_RW_SCHULDNIBEGAUSLNINOANT";

        public const string SchuldNiBegAuslNiNoAntTextValue = "$$RW_SchuldNiBegAuslNiNoAnt";

        /// <summary>
        /// NoAnt debts follow the same shape: Inl and Euewr in both halves, Ausl only as NiBeg.
        /// </summary>
        public const string SchuldNiBegInlNoAntText = "TXT_RW_SCHULDNIBEGINLNOANT";

        public const string SchuldNiBegInlNoAntTextValue = "$$RW_SchuldNiBegInlNoAnt";

        /// <summary>
        /// Beg half for Inl NoAnt debts.
        /// </summary>
        public const string SchuldBegInlNoAntText = "TXT_RW_SCHULDBEGINLNOANT";

        public const string SchuldBegInlNoAntTextValue = "$$RW_SchuldBegInlNoAnt";

        /// <summary>
        /// NiBeg half for Euewr NoAnt debts.
        /// </summary>
        public const string SchuldNiBegEuewrNoAntText = "TXT_RW_SCHULDNIBEGEUEWRNOANT";

        public const string SchuldNiBegEuewrNoAntTextValue = "$$RW_SchuldNiBegEuewrNoAnt";

        /// <summary>
        /// Beg half for Euewr NoAnt debts.
        /// </summary>
        public const string SchuldBegEuewrNoAntText = "TXT_RW_SCHULDBEGEUEWRNOANT";

        public const string SchuldBegEuewrNoAntTextValue = "$$RW_SchuldBegEuewrNoAnt";

        /// <summary>
        /// Ausl NoAnt debt, the last asset-linked debt with a NiBeg marker.
        /// </summary>
        public const string SchuldNiBegAuslNoAntText = "TXT_RW_SCHULDNIBEGAUSLNOANT";

        public const string SchuldNiBegAuslNoAntTextValue = "$$RW_SchuldNiBegAuslNoAnt";

        /// <summary>
        /// The debts for the two single-pair positions AndBeweglKoerperlGgst and AndGgst1312 carry
        /// no NiBeg/Beg split.
        /// </summary>
        public const string SchuldAndBeweglKoerperlGgstText = "TXT_RW_SCHULDANDBEWEGLKOERPERLGGST";

        public const string SchuldAndBeweglKoerperlGgstTextValue = "$$RW_SchuldAndBeweglKoerperlGgst";

        /// <summary>
        /// Debt pair for AndGgst1312, with the digits kept as in the asset pair.
        /// </summary>
        public const string SchuldAndGgst1312Text = "TXT_RW_SCHULDANDGGST1312";

        public const string SchuldAndGgst1312TextValue = "$$RW_SchuldAndGgst1312";

        /// <summary>
        /// Catch-all debt line. The Vm region declares the same idea with the words reversed, as
        /// SonstigeSchuldenVm.
        /// </summary>
        public const string SchuldSonstigeText = "TXT_RW_SCHULDSONSTIGE";

        public const string SchuldSonstigeTextValue = "$$RW_SchuldSonstige";

        /// <summary>Lasten</summary>
        public const string LastenText = "TXT_RW_LASTEN";

        /// <summary>
        /// Lasten, Auflagen, Pflichtteile and the Zugewinn line follow the asset-linked debts and
        /// carry no asset stem. Of these, only Lasten gets a Vm pair.
        /// </summary>
        public const string LastenTextValue = "$$RW_Lasten";

        /// <summary>Auflagen</summary>
        public const string AuflagenText = "TXT_RW_AUFLAGEN";

        /// <summary>
        /// Auflagen placeholder. Neither the Vm nor the Anhang region repeats it.
        /// </summary>
        public const string AuflagenTextValue = "$$RW_Auflagen";

        /// <summary>Pflichtteile</summary>
        public const string PflichtteilText = "TXT_RW_PFLICHTTEILE";

        /// <summary>
        /// The constant name is singular, but its key and placeholder use the plural Pflichtteile.
        /// Search by the string, not the name.
        /// </summary>
        public const string PflichtteilTextValue = "$$RW_Pflichtteile";

        /// <summary>Güterrechtlicher Zugewinnausgleich</summary>
        public const string GueterrechtlicherZugewinnText = "TXT_RW_GUETER_ZUGEWINNAUSGLEICH";

        /// <summary>
        /// The key and placeholder put an underscore between GUETER and ZUGEWINNAUSGLEICH, while
        /// the constant name uses the shorter GueterrechtlicherZugewinn.
        /// </summary>
        public const string GueterrechtlicherZugewinnTextValue = "$$RW_Gueter_Zugewinnausgleich";

        /// <summary>Sachvermächtnisse</summary>
        public const string SachvermaechtText = "TXT_RW_SACHVERMAECHT";

        /// <summary>
        /// Sachvermaecht appears twice: as a legacy line here and as a debt line with the Schuld
        /// prefix just below. Each has its own key.
        /// </summary>
        public const string SachvermaechtTextValue = "$$RW_Sachvermaecht";

        /// <summary>Sachvermächtnisse (Schuld)</summary>
        public const string SchuldSachvermaechtText = "TXT_RW_SCHULDSACHVERMAECHT";

        /// <summary>
        /// Debt-side Sachvermaecht pair. It is the only Schuld pair in this region not tied to an
        /// asset stem or to Sonstige.
        /// </summary>
        public const string SchuldSachvermaechtTextValue = "$$RW_SchuldSachvermaecht";

        /// <summary>Übrige Vermächtnisse</summary>
        public const string AndVermaechtText = "TXT_RW_ANDVERMAECHT";

        /// <summary>
        /// Placeholder for the remaining legacies, which are kept apart from Sachvermaecht.
        /// </summary>
        public const string AndVermaechtTextValue = "$$RW_AndVermaecht";
        #endregion

        #region Vermaechtnisse gesamt

        /// <summary>
        /// Title key of the legacies-total block. Its placeholder constant is named
        /// TitelVermaechtTextValue without Gesamt, although the string ends in Gesamt.
        /// </summary>
        public const string TitelVermaechtGesamtText = "TXT_RW_TITELVERMAECHTGESAMT";

        /// <summary>
        /// Placeholder for the legacies-total title. Find it by the name TitelVermaechtTextValue,
        /// not by a name built from the key constant.
        /// </summary>
        public const string TitelVermaechtTextValue = "$$RW_TitelVermaechtGesamt";

        /// <summary>
        /// Closing key of the same block. Here both the constant name and the strings carry Gesamt.
        /// </summary>
        public const string EndeVermaechtGesamtText = "TXT_RW_ENDEVERMAECHTGESAMT";

        public const string EndeVermaechtGesamtTextValue = "$$RW_EndeVermaechtGesamt";
        #endregion

        #region Nachlassverbindlichkeiten

        /// <summary>Beerdigungskosten</summary>
        public const string BestattungskostenText = "TXT_RW_BESTATTUNGSKOSTEN";

        /// <summary>
        /// The estate-cost lines from Bestattungskosten to Kostenersatz are single pairs. A sum
        /// line and a flat-amount line follow them.
        /// </summary>
        public const string BestattungskostenTextValue = "$$RW_Bestattungskosten";

        /// <summary>Grabdenkmal</summary>
        public const string GrabdenkmalText = "TXT_RW_GRABDENKMAL";

        /// <summary>
        /// Grabdenkmal placeholder. It has no Vm pair.
        /// </summary>
        public const string GrabdenkmalTextValue = "$$RW_Grabdenkmal";

        /// <summary>Grabpflege</summary>
        public const string GrabpflegeText = "TXT_RW_GRABPFLEGE";

        /// <summary>
        /// Grabpflege placeholder. It has no Vm pair.
        /// </summary>
        public const string GrabpflegeTextValue = "$$RW_Grabpflege";

        /// <summary>Nachlasskosten</summary>
        public const string NachlasskostenText = "TXT_RW_NACHLASSKOSTEN";

        /// <summary>
        /// Nachlasskosten placeholder, the general estate-cost line.
        /// </summary>
        public const string NachlasskostenTextValue = "$$RW_Nachlasskosten";

        /// <summary>Kostenersatz</summary>
        public const string KostenersatzText = "TXT_RW_KOSTENERSATZ";

        /// <summary>
        /// Kostenersatz placeholder, the last single cost line before the sum.
        /// </summary>
        public const string KostenersatzTextValue = "$$RW_Kostenersatz";

        /// <summary>Summe der Erbfallkosten</summary>
        public const string AnsetzbareErbfallkostenText = "TXT_RW_ANSETZBAREERBFALLKOSTEN";

        /// <summary>
        /// Sum line of the estate costs. Key and placeholder use the stem AnsetzbareErbfallkosten.
        /// </summary>
        public const string AnsetzbareErbfallkostenTextValue = "$$RW_AnsetzbareErbfallkosten";

        /// <summary>Pauschbetrag für Erbfallkosten</summary>
        public const string PauschbetragErbfallkostenText = "TXT_RW_PAUSCHBETRAGERBFALLKOSTEN";

        /// <summary>
        /// Flat-amount line that follows the sum line.
        /// </summary>
        public const string PauschbetragErbfallkostenTextValue = "$$RW_PauschbetragErbfallkosten";

        /// <summary>
        /// Closing line of the Nachlassverbindlichkeiten block. Its matching title,
        /// TitelNachlassverbindlichkeitenText, is declared in the Schuldenblatt region further
        /// down.
        /// </summary>
        public const string EndeNachlassverbindlichkeitenText = "TXT_RW_ENDENACHLASSVERBINDLICHKEITEN";

        public const string EndeNachlassverbindlichkeitenTextValue = "$$RW_EndeNachlassverbindlichkeiten";
        #endregion

        #region Ende

        /// <summary>Nach Erbquote zu verteilender Reinwert</summary>
        public const string NachErbquoteZuVerteilenderReinwertText = "TXT_RW_NACHERBQUOTEZUVERTEILENDERREINWERT";

        /// <summary>
        /// Closing result line of the main sheet region.
        /// </summary>
        public const string NachErbquoteZuVerteilenderReinwertTextValue = "$$RW_NachErbquoteZuVerteilenderReinwert";

        /// <summary>Hinweis auf begünstigte Schulden mit Zuordnung</summary>
        public const string HinweisAufBegSchuldMitZuordnungText = "TXT_HINWEISAUFBEGSCHULDMITZUORDNUNG";

        /// <summary>
        /// The key paired with this placeholder starts with TXT_ and has no RW_ segment, while this
        /// placeholder keeps the $$RW_ prefix. A search for TXT_RW_ therefore misses its key.
        /// </summary>
        public const string HinweisAufBegSchuldMitZuordnungTextValue = "$$RW_HinweisAufBegSchuldMitZuordnung";
        #endregion
        #endregion

        #region Reinwertblatt mit Schuld mit Zuordnung
        #region Titel (Schuldenblatt)

        /// <summary>Titel Nachlassverbindlichkeiten</summary>
        public const string TitelNachlassverbindlichkeitenText = "TXT_RW_TITELNACHLASSVERBINDLICHKEITEN";

        /// <summary>
        /// This Schuldenblatt title has no Ende constant of its own. Its closing line is
        /// EndeNachlassverbindlichkeitenText from the main-sheet region.
        /// </summary>
        public const string TitelNachlassverbindlichkeitenTextValue = "$$RW_TitelNachlassverbindlichkeiten";

        /// <summary>Abzgl. nicht abzugsfähiger, nicht begünstigter Schulden</summary>
        public const string TitelGesamtwertNiBegSchuldMitZuordnungText = "TXT_RW_TITELGESAMTWERTNIBEGSCHULDMITZUORDNUNG";

        /// <summary>
        /// Titel and Ende constants for the NiBeg-with-assignment block share one stem and differ
        /// only by the Titel/Ende prefix in the name, the key and the placeholder.
        /// </summary>
        public const string TitelGesamtwertNiBegSchuldMitZuordnungTextValue = "$$RW_TitelGesamtwertNiBegSchuldMitZuordnung";

        /// <summary>Aufgeteilter Reinwert</summary>
        public const string EndeGesamtwertNiBegSchuldMitZuordnungText = "TXT_RW_ENDEGESAMTWERTNIBEGSCHULDMITZUORDNUNG";

        /// <summary>
        /// Closing placeholder of the NiBeg-with-assignment block.
        /// </summary>
        public const string EndeGesamtwertNiBegSchuldMitZuordnungTextValue = "$$RW_EndeGesamtwertNiBegSchuldMitZuordnung";

        /// <summary>Aufteilung der begünstigten Schulden mit Zuordnung</summary>
        public const string TitelGesamtwertBegSchuldMitZuordnungText = "TXT_RW_TITELGESAMTWERTBEGSCHULDMITZUORDNUNG";

        /// <summary>
        /// Title of the Beg-with-assignment block. Its Ende pair follows directly.
        /// </summary>
        public const string TitelGesamtwertBegSchuldMitZuordnungTextValue = "$$RW_TitelGesamtwertBegSchuldMitZuordnung";

        /// <summary>
        /// Closing key of the Beg-with-assignment block.
        /// </summary>
        public const string EndeGesamtwertBegSchuldMitZuordnungText = "TXT_RW_ENDEGESAMTWERTBEGSCHULDMITZUORDNUNG";

        /// <summary>
        /// Closing placeholder of the Beg-with-assignment block.
        /// </summary>
        public const string EndeGesamtwertBegSchuldMitZuordnungTextValue = "$$RW_EndeGesamtwertBegSchuldMitZuordnung";

        /// <summary>Aufteilung der nicht-begünstigten, nicht abzugfähigen Schulden, die ohne Zuordnung zu begünstigten Vermögensgegenständen gebucht wurden</summary>
        public const string TitelGesamtwertNiBegSchuldOhneZuordnungText = "TXT_RW_TITELGESAMTWERTNIBEGSCHULDOHNEZUORDNUNG";

        /// <summary>
        /// Only the NiBeg debts have an OhneZuordnung block. No Beg...OhneZuordnung constant
        /// exists.
        /// </summary>
        public const string TitelGesamtwertNiBegSchuldOhneZuordnungTextValue = "$$RW_TitelGesamtwertNiBegSchuldOhneZuordnung";

        /// <summary>
        /// Closing key of the OhneZuordnung block.
        /// </summary>
        public const string EndeGesamtwertNiBegSchuldOhneZuordnungText = "TXT_RW_ENDEGESAMTWERTNIBEGSCHULDOHNEZUORDNUNG";

        /// <summary>
        /// Closing placeholder of the OhneZuordnung block.
        /// </summary>
        public const string EndeGesamtwertNiBegSchuldOhneZuordnungTextValue = "$$RW_EndeGesamtwertNiBegSchuldOhneZuordnung";

        /// <summary>Aufstellung Summe der aufgeteilten Vermächtnisse</summary>
        public const string TitelSummeVermaechtnisseText = "TXT_RW_TITEL_VERMAECHTNISSE";

        /// <summary>
        /// The legacy-sum keys and placeholders put an underscore after TITEL and ENDE, as
        /// TitelGesamtwertVermText does. The other Titel/Ende keys write the stem directly after
        /// the marker.
        /// </summary>
        public const string TitelSummeVermaechtnisseTextValue = "$$RW_Titel_Vermaechtnisse";

        /// <summary>
        /// Closing key of the legacy-sum block.
        /// </summary>
        public const string EndeSummeVermaechtnisseText = "TXT_RW_ENDE_VERMAECHTNISSE";

        /// <summary>
        /// Closing placeholder of the legacy-sum block.
        /// </summary>
        public const string EndeSummeVermaechtnisseTextValue = "$$RW_Ende_Vermaechtnisse";
        #endregion

        #region Ende (Schuldenblatt)

        /// <summary>Titel der Anlage: Aufgeteilte Schulden und Lasten</summary>
        public const string TitelNiBegSchuldMitZuordnungAnhangText = "TXT_RW_TITELNIBEGSCHULDMITZUORDNUNGANHANG";

        /// <summary>
        /// Title of the appendix. The SummeSchuld...Anhang pairs after it each add Anhang to a
        /// NiBeg debt stem.
        /// </summary>
        public const string TitelNiBegSchuldMitZuordnungAnhangTextValue = "$$RW_TitelNiBegSchuldMitZuordnungAnhang";

        /// <summary>Nicht begünstigte, nicht abzugfähige Schulden (Vom inländischen Vermögen abzugsfähig)</summary>
        public const string SummeSchuldNiBegInlGrundAnhangText = "TXT_RW_SUMMESCHULDNIBEGINLGRUNDANHANG";

        /// <summary>
        /// Appendix sums exist only for InlGrund, EuewrGrund, InlNiNoAnt, EuewrNiNoAnt, InlNoAnt
        /// and EuewrNoAnt. No Ausl appendix sum is declared, although NiBeg debts exist for the
        /// Ausl stems.
        /// </summary>
        public const string SummeSchuldNiBegInlGrundAnhangTextValue = "$$RW_SummeSchuldNiBegInlGrundAnhang";

        /// <summary>Nicht begünstigte, nicht abzugfähige Schulden (Vom ausländischen Vermögen (EU/EWR) abzugsfähig)</summary>
        public const string SummeSchuldNiBegEuewrGrundAnhangText = "TXT_RW_SUMMESCHULDNIBEGEUEWRGRUNDANHANG";

        /// <summary>
        /// Appendix sum for the Euewr Grund NiBeg debts.
        /// </summary>
        public const string SummeSchuldNiBegEuewrGrundAnhangTextValue = "$$RW_SummeSchuldNiBegEuewrGrundAnhang";

        /// <summary>Nicht begünstigte, nicht abzugfähige Schulden (Vom nicht notierten inländischen Betriebsvermögen abzugsfähig)</summary>
        public const string SummeSchuldNiBegInlNiNoAntAnhangText = "TXT_RW_SUMMESCHULDNIBEGINLNINOANTANHANG";

        /// <summary>
        /// Appendix sum for the Inl NiNoAnt NiBeg debts.
        /// </summary>
        public const string SummeSchuldNiBegInlNiNoAntAnhangTextValue = "$$RW_SummeSchuldNiBegInlNiNoAntAnhang";

        /// <summary>Nicht begünstigte, nicht abzugfähige Schulden (Vom nicht notierten ausländischen Betriebsvermögen (EU/EWR) abzugsfähig)</summary>
        public const string SummeSchuldNiBegEuewrNiNoAntAnhangText = "TXT_RW_SUMMESCHULDNIBEGEUEWRNINOANTANHANG";

        /// <summary>
        /// This placeholder writes NINOANT in upper case inside an otherwise mixed-case stem, so it
        /// differs from a string built by the casing of its siblings. Refer to the constant instead
        /// of retyping the text.
        /// </summary>
        public const string SummeSchuldNiBegEuewrNiNoAntAnhangTextValue = "$$RW_SummeSchuldNiBegEuewrNINOANTAnhang";

        /// <summary>Nicht begünstigte, nicht abzugfähige Schulden (Vom notierten inländischen Betriebsvermögen abzugsfähig)</summary>
        public const string SummeSchuldNiBegInlNoAntAnhangText = "TXT_RW_SUMMESCHULDNIBEGINLNOANTANHANG";

        /// <summary>
        /// Appendix sum for the Inl NoAnt NiBeg debts.
        /// </summary>
        public const string SummeSchuldNiBegInlNoAntAnhangTextValue = "$$RW_SummeSchuldNiBegInlNoAntAnhang";

        /// <summary>Nicht begünstigte, nicht abzugfähige Schulden (Vom notierten ausländischen Betriebsvermögen (EU/EWR) abzugsfähig)</summary>
        public const string SummeSchuldNiBegEuewrNoAntAnhangText = "TXT_RW_SUMMESCHULDNIBEGEUEWRNOANTANHANG";

        /// <summary>
        /// Last appendix sum, for the Euewr NoAnt NiBeg debts.
        /// </summary>
        public const string SummeSchuldNiBegEuewrNoAntAnhangTextValue = "$$RW_SummeSchuldNiBegEuewrNoAntAnhang";
        #endregion

        /// <summary>Keine Angabe vorhanden</summary>
        public const string KeineAngabeZumVerwaltungsvermoegenVorhandenText = "TXT_RW_KA_VORHANDEN";

        /// <summary>
        /// Pair for the no-data case. It is declared after the Ende (Schuldenblatt) region but
        /// still inside the outer Schuldenblatt region.
        /// </summary>
        public const string KeineAngabeZumVerwaltungsvermoegenVorhandenTextValue = "$$RW_KA_Vorhanden";
        #endregion
        #region Verwaltungsvermoegen

        /// <summary>Inländisches land- und forstwirtschaftliches Vermögen</summary>
        public const string InlLufVmText = "TXT_RW_INLLUFVM";

        /// <summary>
        /// The Verwaltungsvermoegen region repeats the standard positions with a VM suffix on the
        /// key and a Vm suffix on the placeholder. The declaration order of Betrieb, Abfind and
        /// Grund differs from the standard region, which does not change any value.
        /// </summary>
        public const string InlLufVmTextValue = "$$RW_InlLufVm";

        /// <summary>Ausländisches land- und forstwirtschaftliches Vermögen. Z.B. in der EUROPA-EU/EWR</summary>
        public const string EuewrLufVmText = "TXT_RW_EUEWRLUFVM";

        /// <summary>
        /// Euewr Luf Vm placeholder.
        /// </summary>
        public const string EuewrLufVmTextValue = "$$RW_EuewrLufVm";

        /// <summary>Ausländisches land- und forstwirtschaftliches Vermögen. Z.B. in Nicht-EUROPA-EU/EWR</summary>
        public const string AuslLufVmText = "TXT_RW_AUSLLUFVM";

        /// <summary>
        /// Ausl Luf Vm placeholder.
        /// </summary>
        public const string AuslLufVmTextValue = "$$RW_AuslLufVm";

        /// <summary>Inländischer Betrieb oder Betriebsteil</summary>
        public const string InlBetriebVmText = "TXT_RW_INLBETRIEBVM";

        /// <summary>
        /// In this region Betrieb comes before Grund, the reverse of the standard region.
        /// </summary>
        public const string InlBetriebVmTextValue = "$$RW_InlBetriebVm";

        /// <summary>Ausländischer Betrieb oder Betriebsteil. Z. B. in EU/EWR.</summary>
        public const string EuewrBetriebVmText = "TXT_RW_EUEWRBETRIEBVM";

        public const string EuewrBetriebVmTextValue = "$$RW_EuewrBetriebVm";

        /// <summary>Ausländischer Betrieb oder Betriebsteil. Z. B. in Nicht-EU/EWR.</summary>
        public const string AuslBetriebVmText = "TXT_RW_AUSLBETRIEBVM";

        /// <summary>
        /// Ausl Betrieb Vm placeholder.
        /// </summary>
        public const string AuslBetriebVmTextValue = "$$RW_AuslBetriebVm";

        /// <summary>Abfindungswert für Gewerbebetrieb</summary>
        public const string AbfindBetriebVmText = "TXT_RW_ABFINDBETRIEBVM";

        /// <summary>
        /// AbfindBetriebVm follows the Ausl entry here, whereas the standard region places it after
        /// Inl.
        /// </summary>
        public const string AbfindBetriebVmTextValue = "$$RW_AbfindBetriebVm";

        /// <summary>Inländischer Grundbesitz</summary>
        public const string InlGrundVmText = "TXT_RW_INLGRUNDVM";

        /// <summary>
        /// Inl Grund Vm placeholder.
        /// </summary>
        public const string InlGrundVmTextValue = "$$RW_InlGrundVm";

        /// <summary>Ausländischer Grundbesitz. Z. B. in der EUROPA-EU/EWR</summary>
        public const string EuewrGrundVmText = "TXT_RW_EUEWRGRUNDVM";

        public const string EuewrGrundVmTextValue = "$$RW_EuewrGrundVm";

        /// <summary>Ausländischer Grundbesitz. Z. B. in Nicht-EUROPA-EU/EWR</summary>
        public const string AuslGrundVmText = "TXT_RW_AUSLGRUNDVM";

        public const string AuslGrundVmTextValue = "$$RW_AuslGrundVm";

        /// <summary>Inländisches nichtnotiertes Betriebsvermögen</summary>
        public const string InlNiNoAntVmText = "TXT_RW_INLNINOANTVM";

        /// <summary>
        /// NiNoAnt Vm group, with Abfind again placed last.
        /// </summary>
        public const string InlNiNoAntVmTextValue = "$$RW_InlNiNoAntVm";

        /// <summary>Ausländisches nichtnotiertes Betriebsvermögen. Z. B. in EU/EWR.</summary>
        public const string EuewrNiNoAntVmText = "TXT_RW_EUEWRNINOANTVM";

        public const string EuewrNiNoAntVmTextValue = "$$RW_EuewrNiNoAntVm";

        /// <summary>Ausländisches nichtnotiertes Betriebsvermögen. Z. B. in Nicht-EU/EWR.</summary>
        public const string AuslNiNoAntVmText = "TXT_RW_AUSLNINOANTVM";

        public const string AuslNiNoAntVmTextValue = "$$RW_AuslNiNoAntVm";

        /// <summary>Abfindungswert für Anteile</summary>
        public const string AbfindNiNoAntVmText = "TXT_RW_ABFINDNINOANTVM";

        /// <summary>
        /// Abfind NiNoAnt Vm placeholder.
        /// </summary>
        public const string AbfindNiNoAntVmTextValue = "$$RW_AbfindNiNoAntVm";

        /// <summary>Inländische notierte Anteile</summary>
        public const string InlNoAntVmText = "TXT_RW_INLNOANTVM";

        /// <summary>
        /// NoAnt Vm group, without an Abfind variant, as in the standard region.
        /// </summary>
        public const string InlNoAntVmTextValue = "$$RW_InlNoAntVm";

        /// <summary>Ausländische notierte Anteile. Z. B. in der EUROPA-EU/EWR</summary>
        public const string EuewrNoAntVmText = "TXT_RW_EUEWRNOANTVM";

        public const string EuewrNoAntVmTextValue = "$$RW_EuewrNoAntVm";

        /// <summary>Ausländische notierte Anteile. Z. B. in Nicht-EUROPA-EU/EWR</summary>
        public const string AuslNoAntVmText = "TXT_RW_AUSLNOANTVM";

        public const string AuslNoAntVmTextValue = "$$RW_AuslNoAntVm";

        /// <summary>Inländische/Ausländische Wertpapiere</summary>
        public const string InlUndAuslWertpapiVmText = "TXT_RW_INLUNDAUSLWERTPAPIVM";

        /// <summary>
        /// This is the only Vm position whose stem differs from its standard counterpart:
        /// InlUndAuslWertpapi instead of Wertpapi.
        /// </summary>
        public const string InlUndAuslWertpapiVmTextValue = "$$RW_InlUndAuslWertpapiVm";

        /// <summary>Kapitalforderungen und Auslage-Guthaben</summary>
        public const string KapforderVmText = "TXT_RW_KAPFORDERVM";

        /// <summary>
        /// From Kapforder to Rechte, the Vm names are the standard names with Vm appended.
        /// </summary>
        public const string KapforderVmTextValue = "$$RW_KapforderVm";

        /// <summary>Versicherungen</summary>
        public const string VersicherVmText = "TXT_RW_VERSICHERVM";

        public const string VersicherVmTextValue = "$$RW_VersicherVm";

        /// <summary>Renten</summary>
        public const string RentenVmText = "TXT_RW_RENTENVM";

        public const string RentenVmTextValue = "$$RW_RentenVm";

        /// <summary>Zahlungsmittel</summary>
        public const string ZahlmitVmText = "TXT_RW_ZAHLMITVM";

        public const string ZahlmitVmTextValue = "$$RW_ZahlmitVm";

        /// <summary>Edelmetalle</summary>
        public const string EdelmetVmText = "TXT_RW_EDELMETVM";

        public const string EdelmetVmTextValue = "$$RW_EdelmetVm";

        /// <summary>Hausrat</summary>
        public const string HausratVmText = "TXT_RW_HAUSRATVM";

        public const string HausratVmTextValue = "$$RW_HausratVm";

        /// <summary>Andere bewegliche körperliche Gegenstände (soweit nicht zu F, G)</summary>
        public const string AndBeweglKoerperlGgstVmText = "TXT_RW_ANDBEWEGLKOERPERLGGSTVM";

        /// <summary>
        /// Vm pair for AndBeweglKoerperlGgst, which also has a SchuldAndBeweglKoerperlGgstVm pair
        /// below.
        /// </summary>
        public const string AndBeweglKoerperlGgstVmTextValue = "$$RW_AndBeweglKoerperlGgstVm";

        /// <summary>Andere Gegenstände aus der Nutzung auf Grundstücken</summary>
        public const string AndGgst1312VmText = "TXT_RW_ANDGGST1312VM";

        public const string AndGgst1312VmTextValue = "$$RW_AndGgst1312Vm";

        /// <summary>Rechte</summary>
        public const string RechteVmText = "TXT_RW_RECHTEVM";

        /// <summary>
        /// Last Vm asset position. The Vm debts start after it.
        /// </summary>
        public const string RechteVmTextValue = "$$RW_RechteVm";

        /// <summary>Inländische/Ausländische Schulden</summary>
        public const string SchuldInlGrundVmText = "TXT_RW_SCHULDINLGRUNDVM";

        /// <summary>
        /// Vm debts have one entry per asset stem, without the NiBeg/Beg split of the main debts
        /// region. They include Ausl variants for Grund, NiNoAnt and NoAnt.
        /// </summary>
        public const string SchuldInlGrundVmTextValue = "$$RW_SchuldInlGrundVm";

        public const string SchuldEuewrGrundVmText = "TXT_RW_SCHULDEUEWRGRUNDVM";

        public const string SchuldEuewrGrundVmTextValue = "$$RW_SchuldEuewrGrundVm";

        public const string SchuldAuslGrundVmText = "TXT_RW_SCHULDAUSLGRUNDVM";

        /// <summary>
        /// Ausl Grund Vm debt. It has no NiBeg marker, unlike its main-region counterpart.
        /// </summary>
        public const string SchuldAuslGrundVmTextValue = "$$RW_SchuldAuslGrundVm";

        public const string SchuldInlNiNoAntVmText = "TXT_RW_SCHULDINLNINOANTVM";

        /// <summary>
        /// Inl NiNoAnt Vm debt placeholder.
        /// </summary>
        public const string SchuldInlNiNoAntVmTextValue = "$$RW_SchuldInlNiNoAntVm";

        public const string SchuldEuewrNiNoAntVmText = "TXT_RW_SCHULDEUEWRNINOANTVM";

        public const string SchuldEuewrNiNoAntVmTextValue = "$$RW_SchuldEuewrNiNoAntVm";

        public const string SchuldAuslNiNoAntVmText = "TXT_RW_SCHULDAUSLNINOANTVM";

        /// <summary>
        /// Ausl NiNoAnt Vm debt placeholder.
        /// </summary>
        public const string SchuldAuslNiNoAntVmTextValue = "$$RW_SchuldAuslNiNoAntVm";

        public const string SchuldInlNoAntVmText = "TXT_RW_SCHULDINLNOANTVM";

        /// <summary>
        /// Inl NoAnt Vm debt placeholder.
        /// </summary>
        public const string SchuldInlNoAntVmTextValue = "$$RW_SchuldInlNoAntVm";

        public const string SchuldEuewrNoAntVmText = "TXT_RW_SCHULDEUEWRNOANTVM";

        public const string SchuldEuewrNoAntVmTextValue = "$$RW_SchuldEuewrNoAntVm";

        public const string SchuldAuslNoAntVmText = "TXT_RW_SCHULDAUSLNOANTVM";

        /// <summary>
        /// Ausl NoAnt Vm debt placeholder, the last asset-linked Vm debt.
        /// </summary>
        public const string SchuldAuslNoAntVmTextValue = "$$RW_SchuldAuslNoAntVm";

        public const string SchuldAndBeweglKoerperlGgstVmText = "TXT_RW_SCHULDANDBEWEGLKOERPERLGGSTVM";

        /// <summary>
        /// Vm debt for AndBeweglKoerperlGgst.
        /// </summary>
        public const string SchuldAndBeweglKoerperlGgstVmTextValue = "$$RW_SchuldAndBeweglKoerperlGgstVm";

        public const string SchuldAndGgst1312VmText = "TXT_RW_SCHULDANDGGST1312VM";

        /// <summary>
        /// Vm debt for AndGgst1312, with the digits kept as in the asset pair.
        /// </summary>
        public const string SchuldAndGgst1312VmTextValue = "$$RW_SchuldAndGgst1312Vm";

        /// <summary>
        /// Counterpart of SchuldSonstigeText, with the words reversed in the name, the key and the
        /// placeholder.
        /// </summary>
        public const string SonstigeSchuldenVmText = "TXT_RW_SONSTIGESCHULDENVM";

        public const string SonstigeSchuldenVmTextValue = "$$RW_SonstigeSchuldenVm";

        /// <summary>Lasten</summary>
        public const string LastenVmText = "TXT_RW_LASTENVM";

        /// <summary>
        /// Lasten is the only charge line repeated in the Vm region. Auflagen, Pflichtteile,
        /// Zugewinn and the legacy lines have no Vm pair.
        /// </summary>
        public const string LastenVmTextValue = "$$RW_LastenVm";
        #endregion

        #region SBB-Zusatzausfuerungen

        /// <summary>Einzelne Berechnungen</summary>
        public const string EinzelneBerechnungenText = "TXT_RW_EINZELNEBERECHNUNGEN";

        /// <summary>
        /// The SBB extra-overview region opens with this single heading pair, followed by three
        /// Titel/Ende pairs.
        /// </summary>
        public const string EinzelneBerechnungenTextValue = "$$RW_EinzelneBerechnungen";

        /// <summary>Überblick nach § 15 Abs. 3 ErbStG über das Sachvermächtnis</summary>
        public const string TitelUebersichtSachvermaechtText = "TXT_RW_TITELUEBERSICHTSACHVERMAECHT";

        /// <summary>
        /// Titel and Ende pairs of these overviews share their summary text, so only the Titel/Ende
        /// prefix tells them apart.
        /// </summary>
        public const string TitelUebersichtSachvermaechtTextValue = "$$RW_TitelUebersichtSachvermaecht";

        /// <summary>Überblick nach § 15 Abs. 3 ErbStG über das Sachvermächtnis</summary>
        public const string EndeUebersichtSachvermaechtText = "TXT_RW_ENDEUEBERSICHTSACHVERMAECHT";

        /// <summary>
        /// Closing key and placeholder of the Sachvermaecht overview.
        /// </summary>
        public const string EndeUebersichtSachvermaechtTextValue = "$$RW_EndeUebersichtSachvermaecht";

        /// <summary>Überblick nach § 15 Abs. 3 ErbStG über das Vermögen aus nicht vertraglich vereinbarter Nutzung</summary>
        public const string TitelUebersichtSachvermaechtVermoegenText = "TXT_RW_TITELUEBERSICHTSACHVERMAECHTVERMOEGEN";

        /// <summary>
        /// The second overview adds the stem Vermoegen to the Sachvermaecht overview stem.
        /// </summary>
        public const string TitelUebersichtSachvermaechtVermoegenTextValue = "$$RW_TitelUebersichtSachvermaechtVermoegen";

        /// <summary>Überblick nach § 15 Abs. 3 ErbStG über das Vermögen aus nicht vertraglich vereinbarter Nutzung</summary>
        public const string EndeUebersichtSachvermaechtVermoegenText = "TXT_RW_ENDEUEBERSICHTSACHVERMAECHTVERMOEGEN";

        /// <summary>
        /// Closing placeholder of the Vermoegen overview.
        /// </summary>
        public const string EndeUebersichtSachvermaechtVermoegenTextValue = "$$RW_EndeUebersichtSachvermaechtVermoegen";

        /// <summary>Überblick nach § 15 Abs. 3 ErbStG über die Schulden</summary>
        public const string TitelUebersichtSachvermaechtSchuldenText = "TXT_RW_TITELUEBERSICHTSACHVERMAECHTSCHULDEN";

        /// <summary>
        /// The third overview adds the stem Schulden to the Sachvermaecht overview stem.
        /// </summary>
        public const string TitelUebersichtSachvermaechtSchuldenTextValue = "$$RW_TitelUebersichtSachvermaechtSchulden";

        /// <summary>Überblick nach § 15 Abs. 3 ErbStG über die Schulden</summary>
        public const string EndeUebersichtSachvermaechtSchuldenText = "TXT_RW_ENDEUEBERSICHTSACHVERMAECHTSCHULDEN";

        /// <summary>
        /// Last pair in the class. Like the other SBB keys, it writes the ENDE marker without an
        /// underscore.
        /// </summary>
        public const string EndeUebersichtSachvermaechtSchuldenTextValue = "$$RW_EndeUebersichtSachvermaechtSchulden";
        #endregion

        /// <summary>
        /// Initialize.
        /// </summary>
        private ReinwertTextKeys()
        {
            // Intentionally left empty.
        }
    }
}
