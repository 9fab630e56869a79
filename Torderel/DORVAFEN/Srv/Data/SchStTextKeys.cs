/*
 * Declares the string constants that label each line of an explanatory gift and inheritance tax
 * report, grouped in regions that run from single asset values through deductible debts and the
 * tax calculation to a separate needs check. Most entries come in pairs: a key beginning with
 * TXT_SCH_ under a name ending in Text, and a placeholder beginning with $$ under a name ending in
 * TextValue. The type holds no state and cannot be instantiated. CODE_ANALYSIS is defined because
 * SuppressMessageAttribute is conditional on that symbol, so without it the suppressions below
 * would not be kept in compiled metadata.
 */
#define CODE_ANALYSIS

using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Textschlüssel, die in Textkonstanten verwendet werden.
    /// </summary>
    public sealed class SchStTextKeys
    {
        #region Erlaeuterungen

        /// <summary>
        /// Every member is const, so the C# compiler copies each value into any assembly that reads
        /// it. A changed string therefore reaches a consumer only after that consumer is rebuilt,
        /// and a key and its placeholder have to be changed together in one build. For most pairs
        /// the key is TXT_ plus the upper-cased placeholder without $$: $$SCH_InlLufSw becomes
        /// SCH_INLLUFSW, then TXT_SCH_INLLUFSW.
        /// </summary>
        public const string InlLufText = "TXT_SCH_INLLUFSW";
        public const string InlLufTextValue = "$$SCH_InlLufSw";

        /// <summary>
        /// Identifiers use the segment Euewr where both strings use EWREU, as in
        /// TXT_SCH_EWREULUFSW. A text search for one spelling will not find the other, so check
        /// both when tracing an Euewr line.
        /// </summary>
        public const string EuewrLufText = "TXT_SCH_EWREULUFSW";
        public const string EuewrLufTextValue = "$$SCH_EWREULuFSW";

        public const string AuslLufText = "TXT_SCH_AUSLLUFSW";
        public const string AuslLufTextValue = "$$SCH_AuslLufSw";

        /// <summary>
        /// Grund entries repeat the Inl, Euewr and Ausl pattern of the Luf entries, with the
        /// Mittelbare pair placed between Euewr and Ausl. Declaration order has no effect on any
        /// value, so regrouping these lines changes nothing at run time.
        /// </summary>
        public const string InlGrundText = "TXT_SCH_INLGRUNDSW";
        public const string InlGrundTextValue = "$$SCH_InlGrundSw";

        public const string EuewrGrundText = "TXT_SCH_EWREUGRUNDSW";
        public const string EuewrGrundTextValue = "$$Sch_EWREUGrundSW";

        /// <summary>
        /// The placeholder keeps the mixed case $$Sch_MittelbareSW, while the key is all upper
        /// case. Nothing in this class normalises case, so callers receive exactly the spelling
        /// written here.
        /// </summary>
        public const string MittelbareSwText = "TXT_SCH_MITTELBARESW";
        public const string MittelbareSwTextValue = "$$Sch_MittelbareSW";

        public const string AuslGrundText = "TXT_SCH_AUSLGRUNDSW";
        public const string AuslGrundTextValue = "$$SCH_AuslGrundSw";

        /// <summary>
        /// Identifiers say Betrieb, but both strings use BV, as in TXT_SCH_INLBVSW and
        /// $$SCH_InlBvSw. Search by the BV spelling when following these lines through text data.
        /// </summary>
        public const string InlBetriebText = "TXT_SCH_INLBVSW";
        public const string InlBetriebTextValue = "$$SCH_InlBvSw";

        public const string AbfindBetriebText = "TXT_SCH_ABFINDBV";
        public const string AbfindBetriebTextValue = "$$SCH_AbfindBv";

        public const string EuewrBetriebText = "TXT_SCH_EWREUBVSW";
        public const string EuewrBetriebTextValue = "$$SCH_EWREUBVSW";

        public const string AuslBetriebText = "TXT_SCH_AUSLBVSW";
        public const string AuslBetriebTextValue = "$$SCH_AUSLBVSW";

        /// <summary>
        /// In the NiNoAnt keys the Inl and Ausl strings end in RW and the Euewr string ends in SW:
        /// INLNINOANTRW, EWREUNINOANTSW, AUSLNINOANTRW. The suffix cannot be inferred from the
        /// identifier, which carries no such segment.
        /// </summary>
        public const string InlNiNoAntText = "TXT_SCH_INLNINOANTRW";

        public const string InlNiNoAntTextValue = "$$SCH_INLNINOANTRW";

        /// <summary>
        /// This key has no RW or SW ending: it is TXT_SCH_ABFINDNINOANT, and its placeholder
        /// $$SCH_AbfindNiNoAnt upper-cases to the same stem.
        /// </summary>
        public const string AbfindNiNoAntText = "TXT_SCH_ABFINDNINOANT";

        public const string AbfindNiNoAntTextValue = "$$SCH_AbfindNiNoAnt";

        public const string EuewrNiNoAntText = "TXT_SCH_EWREUNINOANTSW";

        public const string EuewrNiNoAntTextValue = "$$SCH_EWREUNINOANTSW";

        public const string AuslNiNoAntText = "TXT_SCH_AUSLNINOANTRW";

        public const string AuslNiNoAntTextValue = "$$SCH_AUSLNINOANTRW";

        /// <summary>
        /// The NoAnt entries follow the NiNoAnt pattern exactly, including RW for Inl and Ausl and
        /// SW for Euewr. Upper-casing $$SCH_INLNOANTRW without $$ and adding TXT_ gives
        /// TXT_SCH_INLNOANTRW.
        /// </summary>
        public const string InlNoAntText = "TXT_SCH_INLNOANTRW";

        public const string InlNoAntTextValue = "$$SCH_INLNOANTRW";

        public const string EuewrNoAntText = "TXT_SCH_EWREUNOANTSW";

        public const string EuewrNoAntTextValue = "$$SCH_EWREUNOANTSW";

        public const string AuslNoAntText = "TXT_SCH_AUSLNOANTRW";

        public const string AuslNoAntTextValue = "$$SCH_AUSLNOANTRW";

        public const string UebrVermRwText = "TXT_SCH_UEBRVERMRW";
        public const string UebrVermRwTextValue = "$$Sch_UebrVermRW";

        /// <summary>
        /// The identifier stem Wertpapi does not appear in the strings, which use WPVERMRW. Look
        /// these lines up by string rather than by name.
        /// </summary>
        public const string WertpapiText = "TXT_SCH_WPVERMRW";
        public const string WertpapiTextValue = "$$SCH_WPVERMRW";

        public const string KapforderText = "TXT_SCH_KAPFORDERSW";
        public const string KapforderTextValue = "$$SCH_KAPFORDERSW";

        public const string VersicherText = "TXT_SCH_VERSICHSW";
        public const string VersicherTextValue = "$$SCH_VERSICHSW";

        public const string RentenText = "TXT_SCH_RENTENSW";
        public const string RentenTextValue = "$$SCH_RENTENSW";

        public const string ZahlmitText = "TXT_SCH_ZAHLMITSW";
        public const string ZahlmitTextValue = "$$SCH_ZAHLMITSW";

        public const string HausratText = "TXT_SCH_HAUSRATSW";
        public const string HausratTextValue = "$$SCH_HausratSw";

        public const string EdelmetText = "TXT_SCH_EDELSW";
        public const string EdelmetTextValue = "$$SCH_EDELSW";

        /// <summary>
        /// The 1311 and 1312 segments here reappear in SchuldSonstigeGegenst1311Text and
        /// SchuldSonstigeGegenst1312Text in the debt region. There the same digits label the debt
        /// lines that sit beside these two asset lines.
        /// </summary>
        public const string AndBeweglKoerperlGgstText = "TXT_SCH_SONSTIGEGEGENST1311SW";
        public const string AndBeweglKoerperlGgstTextValue = "$$SCH_SONSTIGEGEGENST1311SW";

        public const string AndGgst1312Text = "TXT_SCH_SONSTIGEGEGENST1312SW";
        public const string AndGgst1312TextValue = "$$SCH_SONSTIGEGEGENST1312SW";

        public const string RechteText = "TXT_SCH_RECHTESW";
        public const string RechteTextValue = "$$SCH_RECHTESW";

        /// <summary>
        /// CA1707 is suppressed separately on each of these four constants because their names
        /// contain underscores. A SuppressMessage on a field applies to that field only, so any
        /// further underscored constant needs its own attribute.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string Hinweis_Keine_13a_Berechnung_GroesserGleich_26MioText = "TXT_SCH_HINWEIS_KEINE_13A_BERECHNUNG_GROESSERGLEICH_26MIO";
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string Hinweis_Keine_13a_Berechnung_GroesserGleich_26MioTextValue = "$$SCH_Hinweis_Keine_13a_Berechnung_GroesserGleich_26Mio";

        /// <summary>
        /// This pair mirrors the 26Mio pair above: the identifiers and both strings differ from it
        /// only in the segment 90Mio in place of 26Mio.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string Hinweis_Keine_13a_Berechnung_GroesserGleich_90MioText = "TXT_SCH_HINWEIS_KEINE_13A_BERECHNUNG_GROESSERGLEICH_90MIO";
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string Hinweis_Keine_13a_Berechnung_GroesserGleich_90MioTextValue = "$$SCH_Hinweis_Keine_13a_Berechnung_GroesserGleich_90Mio";

        #endregion

        #region Gesamtwert des Vermoegens

        /// <summary>
        /// Title and end keys bracket a section of the report and use the same TXT_SCH_ and $$SCH_
        /// scheme as the value lines. Upper-casing $$SCH_Titel_WertVermoegen gives the key stem
        /// SCH_TITEL_WERTVERMOEGEN.
        /// </summary>
        public const string TitelGesamtwertVermText = "TXT_SCH_TITEL_WERTVERMOEGEN";
        public const string TitelGesamtwertVermTextValue = "$$SCH_Titel_WertVermoegen";

        public const string TitelEinfacheLeerzeileText = "TXT_SCH_EINFACHE_LEERZEILE";
        public const string TitelEinfacheLeerzeileTextValue = "$$SCH_EINFACHE_LEERZEILE";

        public const string EndeGesamtwertVermText = "TXT_SCH_GESAMTWERTVERM";
        public const string EndeGesamtwertVermTextValue = "$$SCH_GesamtwertVerm";

        public const string TitelUebrVermText = "TXT_SCH_UEBRVERM";
        public const string TitelUebrVermTextValue = "$$SCH_UebrVerm";

        /// <summary>
        /// The strings insert ZU, as in TXT_SCH_HINWEISZU13AUND13D and $$SCH_HinweisZu13aUnd13d,
        /// which the identifier Hinweis13AUnd13D does not show.
        /// </summary>
        public const string Hinweis13AUnd13DText = "TXT_SCH_HINWEISZU13AUND13D";
        public const string Hinweis13AUnd13DTextValue = "$$SCH_HinweisZu13aUnd13d";

        #endregion

        #region Gesamtwert der Zuwendung

        /// <summary>
        /// This pair is named with the endings Text and Value instead of Text and TextValue, as is
        /// the Summenstrich pair below. A search for names ending in TextValue will miss both
        /// placeholders.
        /// </summary>
        public const string GesamtwertDerZuwendungText = "TXT_SCH_GESAMTWERTZUWENDUNG";
        public const string GesamtwertDerZuwendungValue = "$$SCH_GESAMTWERTZUWENDUNG";

        public const string GesamtwertDerZuwendungSummenstrichText = "TXT_SCH_ZUWENDUNGSUMMENSTRICH";
        public const string GesamtwertDerZuwendungSummenstrichValue = "$$SCH_ZuwendungSummenstrich";

        /// <summary>
        /// Long titles spell the phrase out with underscores in both strings. The rule still holds:
        /// the placeholder $$Sch_Titel_Berechnung_des_Werts_... upper-cases to the key without
        /// TXT_.
        /// </summary>
        public const string TitelBerechnungDesWertsDerAbzugsfVerbindlichkGegenleistungenUndAuflagenText = "TXT_SCH_TITEL_BERECHNUNG_DES_WERTS_DER_ABZUGSF_VERBINDLICHK_GEGENLEISTUNGEN_UND_AUFLAGEN";
        public const string TitelBerechnungDesWertsDerAbzugsfVerbindlichkGegenleistungenUndAuflagenTextValue = "$$Sch_Titel_Berechnung_des_Werts_der_abzugsf_Verbindlichk_Gegenleistungen_und_Auflagen";

        public const string TitelUnbeschrAbziehbareVerbindlichkUndNutzungenSoweitSieDemVermoegenUnmittelbarZugeordnetWurdenText = "TXT_SCH_TITEL_UNBESCHR_ABZIEHBARE_VERBINDLICHK_UND_NUTZUNGEN_SOWEIT_SIE_DEM_VERMOEGEN_UNMITTELBAR_ZUGEORDNET_WURDEN";
        public const string TitelUnbeschrAbziehbareVerbindlichkUndNutzungenSoweitSieDemVermoegenUnmittelbarZugeordnetWurdenTextValue = "$$Sch_Titel_Unbeschr_Abziehbare_Verbindlichk_und_Nutzungen_soweit_sie_dem_Vermoegen_unmittelbar_zugeordnet_wurden";

        /// <summary>
        /// The debt lines reuse the asset segments Inl, EWREU, Ausl, Grund, NiNoAnt and NoAnt, so
        /// each debt key can be matched to its asset key by those segments. For example,
        /// TXT_SCH_SUMMESCHULDNIBEGINLGRUNDSW pairs with TXT_SCH_INLGRUNDSW.
        /// </summary>
        public const string SummeSchuldNiBegInlGrundText = "TXT_SCH_SUMMESCHULDNIBEGINLGRUNDSW";
        public const string SummeSchuldNiBegInlGrundTextValue = "$$SCH_SUMMESCHULDNIBEGINLGRUNDSW";

        public const string SummeSchuldNiBegEuewrGrundText = "TXT_SCH_SUMMESCHULDNIBEGEWREUGRUNDSW";
        public const string SummeSchuldNiBegEuewrGrundTextValue = "$$SCH_SUMMESCHULDNIBEGEWREUGRUNDSW";

        /// <summary>
        /// The Inl and Euewr debt lines start with Summe, while the Ausl line starts with
        /// SchuldNiBeg, in both the identifier and the strings. This naming repeats for the NiNoAnt
        /// and NoAnt groups below.
        /// </summary>
        public const string SchuldNiBegAuslGrundText = "TXT_SCH_SCHULDNIBEGAUSLGRUNDSW";
        public const string SchuldNiBegAuslGrundTextValue = "$$SCH_SCHULDNIBEGAUSLGRUNDSW";

        public const string SummeSchuldNiBegInlNiNoAntText = "TXT_SCH_SUMMESCHULDNIBEGINLNINOANTSW";
        public const string SummeSchuldNiBegInlNiNoAntTextValue = "$$SCH_SUMMESCHULDNIBEGINLNINOANTSW";

        public const string SummeSchuldNiBegEuewrNiNoAntText = "TXT_SCH_SUMMESCHULDNIBEGEWREUNINOANTSW";
        public const string SummeSchuldNiBegEuewrNiNoAntTextValue = "$$SCH_SUMMESCHULDNIBEGEWREUNINOANTSW";

        public const string SchuldNiBegAuslNiNoAntText = "TXT_SCH_SCHULDNIBEGAUSLNINOANTSW";
        public const string SchuldNiBegAuslNiNoAntTextValue = "$$SCH_SCHULDNIBEGAUSLNINOANTSW";

        public const string SummeSchuldNiBegInlNoAntText = "TXT_SCH_SUMMESCHULDNIBEGINLNOANTSW";
        public const string SummeSchuldNiBegInlNoAntTextValue = "$$SCH_SUMMESCHULDNIBEGINLNOANTSW";

        public const string SummeSchuldNiBegEuewrNoAntText = "TXT_SCH_SUMMESCHULDNIBEGEWREUNOANTSW";
        public const string SummeSchuldNiBegEuewrNoAntTextValue = "$$SCH_SUMMESCHULDNIBEGEWREUNOANTSW";

        public const string SchuldNiBegAuslNoAntText = "TXT_SCH_SCHULDNIBEGAUSLNOANTSW";
        public const string SchuldNiBegAuslNoAntTextValue = "$$SCH_SCHULDNIBEGAUSLNOANTSW";

        public const string SchuldSonstigeGegenst1311Text = "TXT_SCH_SCHULDSONSTIGEGEGENST1311SW";
        public const string SchuldSonstigeGegenst1311TextValue = "$$SCH_SCHULDSONSTIGEGEGENST1311SW";

        public const string SchuldSonstigeGegenst1312Text = "TXT_SCH_SCHULDSONSTIGEGEGENST1312SW";
        public const string SchuldSonstigeGegenst1312TextValue = "$$SCH_SCHULDSONSTIGEGEGENST1312SW";

        /// <summary>
        /// The key and the placeholder are the same apart from the TXT_ and $$ prefixes:
        /// TXT_SCH_SCHULD_NI_BEG_NUTZUNGS_UND_DULDUNGSAUFLAGENSW and
        /// $$SCH_SCHULD_NI_BEG_NUTZUNGS_UND_DULDUNGSAUFLAGENSW.
        /// </summary>
        public const string SchuldNiBegNutzungsUndDuldungsauflagenText = "TXT_SCH_SCHULD_NI_BEG_NUTZUNGS_UND_DULDUNGSAUFLAGENSW";
        public const string SchuldNiBegNutzungsUndDuldungsauflagenTextValue = "$$SCH_SCHULD_NI_BEG_NUTZUNGS_UND_DULDUNGSAUFLAGENSW";

        /// <summary>
        /// This sum key is declared last among the unbeschraenkt debt lines, directly after the
        /// 1311, 1312 and Nutzungs lines whose labels precede it.
        /// </summary>
        public const string SummeSchuldUnbeschrAbzugsfVerbindlichkeitenUndAuflagenText = "TXT_SCH_SUMME_UNBESCHR_ABZUGSF_VERBINDLICHKEITEN_UND_AUFLAGEN_SW";
        public const string SummeSchuldUnbeschrAbzugsfVerbindlichkeitenUndAuflagenTextValue = "$$SCH_SUMME_UNBESCHR_ABZUGSF_VERBINDLICHKEITEN_UND_AUFLAGEN_SW";

        /// <summary>
        /// This identifier has no Titel prefix, although both strings contain TITEL and its 13D
        /// counterpart is named TitelBeschrAbziehbare.... Match the 13A and 13D title pairs by
        /// string, not by name.
        /// </summary>
        public const string BeschrAbziehbareVerbindlichkNutzungsUndDuldungsauflagenEtc13AText = "TXT_SCH_TITEL_BESCHR_ABZIEHBARE_VERBINDLICHK_NUTZUNGS_UND_DULDUNGSAUFLAGEN_ETC_13A";
        public const string BeschrAbziehbareVerbindlichkNutzungsUndDuldungsauflagenEtc13ATextValue = "$$SCH_TITEL_BESCHR_ABZIEHBARE_VERBINDLICHK_NUTZUNGS_UND_DULDUNGSAUFLAGEN_ETC_13A";

        public const string SchuldBeg13AInlGrundText = "TXT_SCH_SCHULD_BEG13AINLGRUNDSW";
        public const string SchuldBeg13AInlGrundTextValue = "$$SCH_SCHULD_BEG13AINLGRUNDSW";

        public const string SchuldBeg13AEuewrGrundText = "TXT_SCH_SCHULD_BEG13AEWREUGRUNDSW";
        public const string SchuldBeg13AEuewrGrundTextValue = "$$SCH_SCHULD_BEG13AEWREUGRUNDSW";

        public const string SchuldBeg13AInlNiNoAntText = "TXT_SCH_SCHULD_BEG13AINLNINOANTSW";
        public const string SchuldBeg13AInlNiNoAntTextValue = "$$SCH_SCHULD_BEG13AINLNINOANTSW";

        public const string SchuldBeg13AEuewrNiNoAntText = "TXT_SCH_SCHULD_BEG13AEWREUNINOANTSW";
        public const string SchuldBeg13AEuewrNiNoAntTextValue = "$$SCH_SCHULD_BEG13AEWREUNINOANTSW";

        /// <summary>
        /// These two identifiers spell Beg13a in lower case, while their neighbours use Beg13A. C#
        /// names are case sensitive, so each must be written exactly as declared. The keys are
        /// upper case either way.
        /// </summary>
        public const string SchuldBeg13aInlNoAntText = "TXT_SCH_SCHULD_BEG13AINLNOANTSW";
        public const string SchuldBeg13aInlNoAntTextValue = "$$SCH_Schuld_Beg13aInlNoAntSw";

        public const string SchuldBeg13aEuewrNoAntText = "TXT_SCH_SCHULD_BEG13AEWREUNOANTSW";
        public const string SchuldBeg13aEuewrNoAntTextValue = "$$SCH_Schuld_Beg13aEWREUNoAntSw";

        public const string SchuldBeg13ANutzungsUndDuldungsaiflagenText = "TXT_SCH_SCHULD_BEG13A_NUTZUNGS_UND_DULDUNGSAUFLAGENSW";
        public const string SchuldBeg13ANutzungsUndDuldungsaiflagenTextValue = "$$SCH_SCHULD_BEG13A_NUTZUNGS_UND_DULDUNGSAUFLAGENSW";

        /// <summary>
        /// This pair is declared at the end of the 13A debt block. Its S5 counterpart ends the 13D
        /// block, and the S4 and S5 segments are the only difference between the two names and
        /// strings.
        /// </summary>
        public const string SchuldAbzugsfaehigeVerbindlichkeitenUndAuflagenNachPara10Abs6S4Text = "TXT_SCH_ABZUGSFAEHIGE_VERBINDLICHKEITEN_UND_AUFLAGEN_NACH_PARA10_ABS6_S4";
        public const string SchuldAbzugsfaehigeVerbindlichkeitenUndAuflagenNachPara10Abs6S4TextValue = "$$SCH_ABZUGSFAEHIGE_VERBINDLICHKEITEN_UND_AUFLAGEN_NACH_PARA10_ABS6_S4";

        /// <summary>
        /// The Hinweis placeholders use the prefix $$SCHST_Hinweis_SchStHinweis_TxtBSt, so
        /// upper-casing them does not give the key. The numbers do correspond: TXT_SCH_HINWEIS1
        /// pairs with TxtBSt1, and so on. Hinweis1 and 3 sit in the 13A block, 2 and 4 in the 13D
        /// block.
        /// </summary>
        public const string Hinweis1Text = "TXT_SCH_HINWEIS1";
        public const string Hinweis1TextValue = "$$SCHST_Hinweis_SchStHinweis_TxtBSt1";

        public const string Hinweis3Text = "TXT_SCH_HINWEIS3";
        public const string Hinweis3TextValue = "$$SCHST_Hinweis_SchStHinweis_TxtBSt3";

        /// <summary>
        /// The 13D block repeats the 13A layout for Inl and Euewr Grund and the Nutzungs line. Each
        /// string carries 13D in place of 13A, as in TXT_SCH_SCHULD_BEG13DINLGRUNDSW.
        /// </summary>
        public const string TitelBeschrAbziehbareVerbindlichkNutzungsUndDuldungsauflagenEtc13DText = "TXT_SCH_TITEL_BESCHR_ABZIEHBARE_VERBINDLICHK_NUTZUNGS_UND_DULDUNGSAUFLAGEN_ETC_13D";
        public const string TitelBeschrAbziehbareVerbindlichkNutzungsUndDuldungsauflagenEtc13DTextValue = "$$SCH_TITEL_BESCHR_ABZIEHBARE_VERBINDLICHK_NUTZUNGS_UND_DULDUNGSAUFLAGEN_ETC_13D";

        public const string SchuldBeg13DInlGrundText = "TXT_SCH_SCHULD_BEG13DINLGRUNDSW";
        public const string SchuldBeg13DInlGrundTextValue = "$$SCH_SCHULD_BEG13DINLGRUNDSW";

        public const string SchuldBeg13DEuewrGrundText = "TXT_SCH_SCHULD_BEG13DEWREUGRUNDSW";
        public const string SchuldBeg13DEuewrGrundTextValue = "$$SCH_SCHULD_BEG13DEWREUGRUNDSW";

        /// <summary>
        /// Here the key has BEG13DNUTZUNGS with no underscore between 13D and NUTZUNGS, while the
        /// 13A counterpart has BEG13A_NUTZUNGS. Copying one to build the other needs care.
        /// </summary>
        public const string SchuldBeg13DNutzungsUndDuldungsauflagenText = "TXT_SCH_SCHULD_BEG13DNUTZUNGS_UND_DULDUNGSAUFLAGENSW";
        public const string SchuldBeg13DNutzungsUndDuldungsauflagenTextValue = "$$SCH_SCHULD_BEG13DNUTZUNGS_UND_DULDUNGSAUFLAGENSW";

        public const string SchuldAbzugsfaehigeVerbindlichkeitenUndAuflagenNachPara10Abs6S5Text = "TXT_SCH_ABZUGSFAEHIGE_VERBINDLICHKEITEN_UND_AUFLAGEN_NACH_PARA10_ABS6_S5";
        public const string SchuldAbzugsfaehigeVerbindlichkeitenUndAuflagenNachPara10Abs6S5TextValue = "$$SCH_ABZUGSFAEHIGE_VERBINDLICHKEITEN_UND_AUFLAGEN_NACH_PARA10_ABS6_S5";

        public const string Hinweis2Text = "TXT_SCH_HINWEIS2";
        public const string Hinweis2TextValue = "$$SCHST_Hinweis_SchStHinweis_TxtBSt2";

        public const string Hinweis4Text = "TXT_SCH_HINWEIS4";
        public const string Hinweis4TextValue = "$$SCHST_Hinweis_SchStHinweis_TxtBSt4";

        /// <summary>
        /// This title opens a block that combines both kinds of deductions. Its value lines below
        /// each carry the stem SCHULD_ABZUGSFAEHIGER_WERT_DER_ plus the kind of obligation.
        /// </summary>
        public const string TitelUnbeschrBeschrAbziehbareGegenleistungenVerbindlichkeitenEtcText = "TXT_SCH_TITEL_UNBESCHR_BESCHR_ABZIEHBARE_GEGENLEISTUNGEN_VERBINDLICHK_ETC";
        public const string TitelUnbeschrBeschrAbziehbareGegenleistungenVerbindlichkeitenEtcTextValue = "$$SCH_TITEL_UNBESCHR_BESCHR_ABZIEHBARE_GEGENLEISTUNGEN_VERBINDLICHK_ETC";

        public const string SchuldAbzugsfaehigerWertDerGegenleistungenUndVerbindlichkeitenText = "TXT_SCH_SCHULD_ABZUGSFAEHIGER_WERT_DER_GEGENLEISTUNGEN_UND_VERBINDLICHKEITEN";
        public const string SchuldAbzugsfaehigerWertDerGegenleistungenUndVerbindlichkeitenTextValue = "$$SCH_SCHULD_ABZUGSFAEHIGER_WERT_DER_GEGENLEISTUNGEN_UND_VERBINDLICHKEITEN";

        public const string SchuldAbzugsfaehigerWertDerVerpflichtungenAusWiederkehrendenLeistungenText = "TXT_SCH_SCHULD_ABZUGSFAEHIGER_WERT_DER_VERPFLICHTUNGEN_AUS_WIEDERKEHRENDEN_LEISTUNGEN";
        public const string SchuldAbzugsfaehigerWertDerVerpflichtungenAusWiederkehrendenLeistungenTextValue = "$$SCH_SCHULD_ABZUGSFAEHIGER_WERT_DER_VERPFLICHTUNGEN_AUS_WIEDERKEHRENDEN_LEISTUNGEN";

        public const string SchuldAbzugsfaehigerWertDerSonstigenSchuldenText = "TXT_SCH_SCHULD_ABZUGSFAEHIGER_WERT_DER_SONSTIGEN_SCHULDEN";
        public const string SchuldAbzugsfaehigerWertDerSonstigenSchuldenTextValue = "$$SCH_SCHULD_ABZUGSFAEHIGER_WERT_DER_SONSTIGEN_SCHULDEN";

        public const string SchuldAbzugsfaehigerWertDerSonstigenLastenText = "TXT_SCH_SCHULD_ABZUGSFAEHIGER_WERT_DER_SONSTIGEN_LASTEN";
        public const string SchuldAbzugsfaehigerWertDerSonstigenLastenTextValue = "$$SCH_SCHULD_ABZUGSFAEHIGER_WERT_DER_SONSTIGEN_LASTEN";

        /// <summary>
        /// This pair and the Para10Abs6 pair after it close the combined block. Their keys differ
        /// from the S4 and S5 keys only after the shared stem ABZUGSFAEHIGE_VERBINDLICHKEITEN_.
        /// </summary>
        public const string SchuldAbzugsfaehigeVerbindlichkeitenGegenleistungenUndAuflagenText = "TXT_SCH_ABZUGSFAEHIGE_VERBINDLICHKEITEN_GEGENLEISTUNGEN_UND_AUFLAGEN";
        public const string SchuldAbzugsfaehigeVerbindlichkeitenGegenleistungenUndAuflagenTextValue = "$$SCH_ABZUGSFAEHIGE_VERBINDLICHKEITEN_GEGENLEISTUNGEN_UND_AUFLAGEN";

        /// <summary>
        /// A second pair with the same name stem is declared in the calculation region with _2 at
        /// the end of both strings. The two lines therefore have separate keys and placeholders,
        /// although their identifiers differ only by the digit 2.
        /// </summary>
        public const string WertDerNachPara10Abs6AbzugsfVerbindlichkeitenGegenlEtcText = "TXT_SCH_WERT_DER_NACH_PARA10_ABS6_ABZUGSF_VERBINDLICHKEITEN_GEGENL_ETC";
        public const string WertDerNachPara10Abs6AbzugsfVerbindlichkeitenGegenlEtcTextValue = "$$SCH_WERT_DER_NACH_PARA10_ABS6_ABZUGSF_VERBINDLICHKEITEN_GEGENL_ETC";

        public const string HinweisFuerAbzugsfaehigeVerbindlichkeitenGegenleistungenUndAuflagenText = "TXT_SCH_HINWEIS_FUER_ABZUGSFAEHIGE_VERBINDLICHKEITEN_GEGENLEISTUNGEN_UND_AUFLAGEN";
        public const string HinweisFuerAbzugsfaehigeVerbindlichkeitenGegenleistungenUndAuflagenTextValue = "$$SCH_HINWEIS_FUER_ABZUGSFAEHIGE_VERBINDLICHKEITEN_GEGENLEISTUNGEN_UND_AUFLAGEN";

        /// <summary>
        /// Hinweis5 follows the same TxtBSt numbering as Hinweis1 to 4: TXT_SCH_HINWEIS5 pairs with
        /// $$SCHST_Hinweis_SchStHinweis_TxtBSt5.
        /// </summary>
        public const string Hinweis5Text = "TXT_SCH_HINWEIS5";
        public const string Hinweis5TextValue = "$$SCHST_Hinweis_SchStHinweis_TxtBSt5";

        #endregion

        #region Berechnung

        public const string TitelStpflErwerbText = "TXT_SCH_TITELSTPFLERWERB";
        public const string TitelStpflErwerbTextValue = "$$SCH_TITELSTPFLERWERB";

        /// <summary>
        /// The calculation region has its own pair for the total asset value,
        /// TXT_SCH_GESAMTWERT_DES_VERMOEGENS. It is separate from TXT_SCH_GESAMTWERTVERM, which
        /// ends the asset section, so the two lines can be worded independently.
        /// </summary>
        public const string GesamtwertDesVermoegensText = "TXT_SCH_GESAMTWERT_DES_VERMOEGENS";
        public const string GesamtwertDesVermoegensTextValue = "$$SCH_GESAMTWERT_DES_VERMOEGENS";

        public const string WertDerNachPara10Abs6AbzugsfVerbindlichkeitenGegenlEtc2Text = "TXT_SCH_WERT_DER_NACH_PARA10_ABS6_ABZUGSF_VERBINDLICHKEITEN_GEGENL_ETC_2";
        public const string WertDerNachPara10Abs6AbzugsfVerbindlichkeitenGegenlEtc2TextValue = "$$SCH_WERT_DER_NACH_PARA10_ABS6_ABZUGSF_VERBINDLICHKEITEN_GEGENL_ETC_2";

        public const string WertDerZugewendetenVermoegensgegenstaendeAbzueglVerbindlichkeitenEtcText = "TXT_SCH_WERT_DER_ZUGEWENDETEN_VERMOEGENSGEGENSTAENDE_ABZUEGL_VERBINDLICHKEITEN_ETC";
        public const string WertDerZugewendetenVermoegensgegenstaendeAbzueglVerbindlichkeitenEtcTextValue = "$$SCH_WERT_DER_ZUGEWENDETEN_VERMOEGENSGEGENSTAENDE_ABZUEGL_VERBINDLICHKEITEN_ETC";

        /// <summary>
        /// The four cost pairs are distinct keys, general or Stb costs, each with or without
        /// Schenker. The Stb and Schenker segments combine in TXT_SCH_STBKOSTENSCHENKER.
        /// </summary>
        public const string AbzugsfKostenText = "TXT_SCH_ABZUGSFKOSTEN";
        public const string AbzugsfKostenTextValue = "$$SCH_ABZUGSFKOSTEN";

        public const string StbKostenText = "TXT_SCH_STBKOSTEN";
        public const string StbKostenTextValue = "$$SCH_STBKOSTEN";

        public const string KostenSchenkerText = "TXT_SCH_KOSTENSCHENKER";
        public const string KostenSchenkerTextValue = "$$SCH_KOSTENSCHENKER";

        public const string StbKostenSchenkerText = "TXT_SCH_STBKOSTENSCHENKER";
        public const string StbKostenSchenkerTextValue = "$$SCH_STBKOSTENSCHENKER";

        public const string WertErwerbText = "TXT_SCH_WERTERWERB";
        public const string WertErwerbTextValue = "$$SCH_WERTERWERB";

        public const string SteuerwertVorerwerbText = "TXT_SCH_STEUERWERTVORERWERB";
        public const string SteuerwertVorerwerbTextValue = "$$SCH_STEUERWERTVORERWERB";

        /// <summary>
        /// The two SonstigerErwerb keys differ only by AUSEINZELERFASSUNG, and both placeholders
        /// keep mixed case: $$SCH_SonstigerErwerbSW and $$Sch_SonstigerErwerbAusEinzelerfassungSW.
        /// </summary>
        public const string SonstigerErwerbText = "TXT_SCH_SONSTIGERERWERBSW";
        public const string SonstigerErwerbTextValue = "$$SCH_SonstigerErwerbSW";

        public const string SonstigerErwerbAusEinzelerfassungSwText = "TXT_SCH_SONSTIGERERWERBAUSEINZELERFASSUNGSW";
        public const string SonstigerErwerbAusEinzelerfassungSwTextValue = "$$Sch_SonstigerErwerbAusEinzelerfassungSW";

        public const string UeberenommeneSchStText = "TXT_SCH_UEBERNOMMENESCHST";
        public const string UeberenommeneSchStTextValue = "$$SCH_UEBERNOMMENESCHST";

        public const string FbHausratText = "TXT_SCH_FBHAUSRAT";
        public const string FbHausratTextValue = "$$SCH_FBHAUSRAT";

        /// <summary>
        /// The Fb keys reuse the digit groups from their identifiers unchanged: Fb131AcVorerwerb
        /// maps to TXT_SCH_FB131ACVORERWERB, and Fb131BVorerwerb to TXT_SCH_FB131BVORERWERB.
        /// </summary>
        public const string Fb131AcVorerwerbText = "TXT_SCH_FB131ACVORERWERB";
        public const string Fb131AcVorerwerbTextValue = "$$SCH_FB131ACVORERWERB";

        public const string FbAndGegenstText = "TXT_SCH_FBANDGEGENST";
        public const string FbAndGegenstTextValue = "$$SCH_FBANDGEGENST";

        public const string Fb131BVorerwerbText = "TXT_SCH_FB131BVORERWERB";
        public const string Fb131BVorerwerbTextValue = "$$SCH_FB131BVORERWERB";

        public const string Fb13Text = "TXT_SCH_FB13";
        public const string Fb13TextValue = "$$SCH_FB13";

        public const string SummeDerVorwegabschlaegeText = "TXT_SCH_SUMMEDERVORWEGABSCHLAEGE";
        public const string SummeDerVorwegabschlaegeTextValue = "$$SCH_SummeDerVorwegabschlaege";

        /// <summary>
        /// The 13A relief lines come as two pairs, Verschonungsabschlag and Abzugsbetrag, followed
        /// by the 13c and 13D relief lines. Each has its own key, so the report can show them as
        /// separate rows.
        /// </summary>
        public const string Verschonungsabschlag13AText = "TXT_SCH_VERSCHONUNGSABSCHLAG13A";
        public const string Verschonungsabschlag13ATextValue = "$$SCH_VERSCHONUNGSABSCHLAG13A";

        public const string Abzugsbetrag13AText = "TXT_SCH_ABZUGSBETRAG13A";
        public const string Abzugsbetrag13ATextValue = "$$SCH_ABZUGSBETRAG13A";

        /// <summary>
        /// For 13c the identifier and the placeholder use lower-case c, while the key is upper
        /// case: TXT_SCH_VERSCHONUNGSABSCHLAG13C and $$SCH_Verschonungsabschlag13c.
        /// </summary>
        public const string Verschonungsabschlag13cText = "TXT_SCH_VERSCHONUNGSABSCHLAG13C";
        public const string Verschonungsabschlag13cTextValue = "$$SCH_Verschonungsabschlag13c";

        public const string ErmittlungVerschonungsabschlag13cText = "TXT_SCH_ERMITTLUNGVERSCHONUNGSABSCHLAG13C";
        public const string ErmittlungVerschonungsabschlag13cTextValue = "$$SCH_ErmittlungVerschonungsabschlag13c";

        /// <summary>
        /// Only a placeholder is declared under this name. Its string is the placeholder of the
        /// pair above, $$SCH_ErmittlungVerschonungsabschlag13c, followed by MitOption100Proz, so
        /// the two placeholders are distinct strings sharing that stem.
        /// </summary>
        public const string ErmittlungVerschonungsabschlag13cMitOption100ProzTextValue = "$$SCH_ErmittlungVerschonungsabschlag13cMitOption100Proz";

        /// <summary>
        /// This pair, like ZuErlassendeSteuerNach28a further down, follows the TXT_SCH_ and $$SCH_
        /// scheme. The constants in the 28a region use plain strings instead.
        /// </summary>
        public const string ErmittlungVerschonungsbedarfspruefung28aText = "TXT_SCH_ERMITTLUNGVERSCHONUNGSBEDARFSPRUEFUNG28A";
        public const string ErmittlungVerschonungsbedarfspruefung28aTextValue = "$$SCH_ErmittlungVerschonungsbedarfspruefung28a";

        public const string Verschonungsabschlag13DNettoText = "TXT_SCH_VERSCHONUNGSABSCHLAG13DNETTO";
        public const string Verschonungsabschlag13DNettoTextValue = "$$SCH_VERSCHONUNGSABSCHLAG13DNETTO";

        public const string PersoenlFreibetragText = "TXT_SCH_PERSOENLFREIBETRAG";
        public const string PersoenlFreibetragTextValue = "$$SCH_PERSOENLFREIBETRAG";

        public const string ErwerbStpflGerundetText = "TXT_SCH_ERWERBSTPFLGERUNDET";
        public const string ErwerbStpflGerundetTextValue = "$$SCH_ERWERBSTPFLGERUNDET";

        public const string TitelBerechnungSchStText = "TXT_SCH_TITELBERECHNUNGSCHST";
        public const string TitelBerechnungSchStTextValue = "$$SCH_TITELBERECHNUNGSCHST";

        /// <summary>
        /// The Haerte pairs are followed by the Abzugsbetrag, Vorerwerb, Hoechstgrenze and foreign
        /// tax pairs, and then SteuerZuZahlen. Each has its own key.
        /// </summary>
        public const string HaerteEndgueltText = "TXT_SCH_HAERTEENDGUELT";
        public const string HaerteEndgueltTextValue = "$$SCH_HAERTEENDGUELT";

        public const string SteuerNachHaerteVorTarifAuswText = "TXT_SCH_STEUERNACHHAERTEVORTARIFAUSW";
        public const string SteuerNachHaerteVorTarifAuswTextValue = "$$SCH_SteuerNachHaerteVorTarofAusw";

        public const string AbzugsbetragAnzNeuText = "TXT_SCH_ABZUGSBETRAGANZNEU";
        public const string AbzugsbetragAnzNeuTextValue = "$$SCH_ABZUGSBETRAGANZNEU";

        public const string SteuerVorerwerbTatsText = "TXT_SCH_STEUERVORERWERBTATS";
        public const string SteuerVorerwerbTatsTextValue = "$$SCH_STEUERVORERWERBTATS";

        public const string HoechstgrenzeWeitErwerbText = "TXT_SCH_HOECHSTGRENZEWEITERWERB";
        public const string HoechstgrenzeWeitErwerbTextValue = "$$SCH_HOECHSTGRENZEWEITERWERB";

        public const string AnrechenbAuslSteuerText = "TXT_SCH_ANRECHENBAUSLSTEUER";
        public const string AnrechenbAuslSteuerTextValue = "$$SCH_ANRECHENBAUSLSTEUER";

        public const string ZuErlassendeSteuerNach28aText = "TXT_SCH_ZUERLASSENDESTEUERNACH28A";
        public const string ZuErlassendeSteuerNach28aTextValue = "$$SCH_ZuErlassendeSteuerNach28a";

        public const string SteuerZuZahlenText = "TXT_SCH_STEUERZUZAHLEN";
        public const string SteuerZuZahlenTextValue = "$$SCH_STEUERZUZAHLEN";

        /// <summary>
        /// The Hoechstbetrag and Mindestansatz keys come in start and end pairs: the end keys add
        /// ENDE, as in TXT_SCH_MINDESTANSATZVORERWERBENDE. MindestansatzPruefung is a third,
        /// separate key.
        /// </summary>
        public const string HoechstbetragVorErwerbText = "TXT_SCH_HOECHSTBETRAGVORERWERB";
        public const string HoechstbetragVorErwerbTextValue = "$$SCH_HoechstbetragVorerwerb";

        public const string MindestansatzVorerwerbText = "TXT_SCH_MINDESTANSATZVORERWERB";
        public const string MindestansatzVorerwerbTextValue = "$$SCH_MINDESTANSATZVORERWERB";

        public const string MindestansatzVorErwerbEndeText = "TXT_SCH_MINDESTANSATZVORERWERBENDE";
        public const string MindestansatzVorErwerbEndeTextValue = "$$SCH_MINDESTANSATZVORERWERBENDE";

        public const string HochstbetragVorErwerbEndeText = "TXT_SCH_HOECHSTBETRAGVORERWERBENDE";
        public const string HochstbetragVorErwerbEndeTextValue = "$$SCH_HOECHSTBETRAGVORERWERBENDE";

        public const string MindestansatzPruefungText = "TXT_SCH_MINDESTANSATZPRUEFUNG";
        public const string MindestansatzPruefungTextValue = "$$SCH_MINDESTANSATZPRUEFUNG";

        public const string SteuerAufKapWertText = "TXT_SCH_STEUERAUFKAPWERT";
        public const string SteuerAufKapWertTextValue = "$$SCH_STEUERAUFKAPWERT";

        public const string SteuerNachBeruecksichtigungPara23Text = "TXT_SCH_STEUERNACHBERUECKSICHTIGUNGPARA23";
        public const string SteuerNachBeruecksichtigungPara23TextValue = "$$SCH_STEUERNACHBERUECKSICHTIGUNGPARA23";

        /// <summary>
        /// RenteSofort and RenteSpaeter are two separate pairs, and KapwertVorhandenAberKeineSteuer
        /// is a third, so each case has its own row text.
        /// </summary>
        public const string RenteSofortText = "TXT_SCH_RENTESOFORT";
        public const string RenteSofortTextValue = "$$SCH_RENTESOFORT";

        public const string RenteSpaeterText = "TXT_SCH_RENTESPAETER";
        public const string RenteSpaeterTextValue = "$$SCH_RENTESPAETER";

        public const string KapwertVorhandenAberKeineSteuerText = "TXT_SCH_KAPWERTVORHANDENABERKEINESTEUER";
        public const string KapwertVorhandenAberKeineSteuerTextValue = "$$SCH_KAPWERTVORHANDENABERKEINESTEUER";

        public const string VorerwerbAnhang1Text = "TXT_SCH_VORERWERBANHANG1";
        public const string VorerwerbAnhang1TextValue = "$$SCH_VORERWERBANHANG1";

        public const string VorerwerbAnhangTatsZuEntrichtendeSteuerText = "TXT_SCH_VORERWERBANHANGTATSZUENTRICHTENDESTEUER";
        public const string VorerwerbAnhangTatsZuEntrichtendeSteuerTextValue = "$$SCH_VORERWERBANHANGTATSZUENTRICHTENDESTEUER";

        public const string HinwMittelbareText = "TXT_SCH_HINW_MITTELBARE";
        public const string HinwMittelbareTextValue = "$$SCH_HINW_MITTELBARE";

        public const string AnhangText = "TXT_SCH_ANHANG";
        public const string AnhangTextValue = "$$SCH_ANHANG";

        /// <summary>
        /// The two Niessbrauch pairs differ only in the percentage segment, 100PROZ or 85PROZ. A
        /// new percentage variant would need a new pair of constants.
        /// </summary>
        public const string BeguenstigterNiessbrauchAnPersGes100ProzText = "TXT_SCH_BEGUENSTIGTERNIESSBRAUCHANPERSGES100PROZ";
        public const string BeguenstigterNiessbrauchAnPersGes100ProzTextValue = "$$SCH_BEGUENSTIGTERNIESSBRAUCHANPERSGES100PROZ";

        public const string BeguenstigterNiessbrauchAnPersGes85ProzText = "TXT_SCH_BEGUENSTIGTERNIESSBRAUCHANPERSGES85PROZ";
        public const string BeguenstigterNiessbrauchAnPersGes85ProzTextValue = "$$SCH_BEGUENSTIGTERNIESSBRAUCHANPERSGES85PROZ";

        public const string Erlaeterung13AText = "TXT_SCH_ERLAEUTERUNG13A";
        public const string Erlaeterung13ATextValue = "$$SCH_ERLAEUTERUNG13A";

        public const string Verschonungsabschlag13DErlaeuterungText = "TXT_SCH_VERSCHONUNGSABSCHLAG13DERLAEUTERUNG";
        public const string Verschonungsabschlag13DErlaeuterungTextValue = "$$SCH_VERSCHONUNGSABSCHLAG13DERLAEUTERUNG";

        public const string HinweisAbzugsbetrag13AAusgenutztText = "TXT_SCH_HINWEISABZUGSBETRAG13AAUSGENUTZT";
        public const string HinweisAbzugsbetrag13AAusgenutztTextValue = "$$SCH_HINWEISABZUGSBETRAG13AAUSGENUTZT";

        /// <summary>
        /// The Aufteilungsschluessel keys share the prefix TXT_SCH_ERL_AUFTEILSCHLUESSEL_, while
        /// the identifiers spell Aufteilungsschluessel. A search by identifier stem will not match
        /// the strings. Titel and Ende pairs bracket the Vermoegen part and the Vermoegensanfall
        /// part.
        /// </summary>
        public const string AufteilungsschluesselTitelVermoegenText = "TXT_SCH_ERL_AUFTEILSCHLUESSEL_TITELVERMOEGEN";
        public const string AufteilungsschluesselTitelVermoegenTextValue = "$$SCH_ERL_AUFTEILSCHLUESSEL_TITELVERMOEGEN";

        public const string Aufteilungsschluessel13AVermoegenText = "TXT_SCH_ERL_AUFTEILSCHLUESSEL_13AVERM";
        public const string Aufteilungsschluessel13AVermoegenTextValue = "$$SCH_ERL_AUFTEILSCHLUESSEL_13AVERM";

        public const string AufteilungsschluesselEndeVermoegenText = "TXT_SCH_ERL_AUFTEILSCHLUESSEL_ENDEVERMOEGEN";
        public const string AufteilungsschluesselEndeVermoegenTextValue = "$$SCH_ERL_AUFTEILSCHLUESSEL_ENDEVERMOEGEN";

        public const string AufteilungsschluesselTitelVermoegensanfallText = "TXT_SCH_ERL_AUFTEILSCHLUESSEL_TITELVERMOEGENSANFALL";
        public const string AufteilungsschluesselTitelVermoegensanfallTextValue = "$$SCH_ERL_AUFTEILSCHLUESSEL_TITELVERMOEGENSANFALL";

        /// <summary>
        /// The identifier says Gesamtvermoegenswert, but both strings spell GESAMTERVERMOEGENSWERT.
        /// </summary>
        public const string AufteilungsschluesselGesamtvermoegenswertText = "TXT_SCH_ERL_AUFTEILSCHLUESSEL_GESAMTERVERMOEGENSWERT";
        public const string AufteilungsschluesselGesamtvermoegenswertTextValue = "$$SCH_ERL_AUFTEILSCHLUESSEL_GESAMTERVERMOEGENSWERT";

        public const string AufteilungsschluesselUebernommeneSchStText = "TXT_SCH_ERL_AUFTEILSCHLUESSEL_UEBERNOMMENESCHST";
        public const string AufteilungsschluesselUebernommeneSchStTextValue = "$$SCH_ERL_AUFTEILSCHLUESSEL_UEBERNOMMENESCHST";

        public const string AufteilungsschluesselKostenGebuehrenSchenkerTraegtText = "TXT_SCH_ERL_AUFTEILSCHLUESSEL_KOSTEN_GEBUEHREN_SCHENKER_TRAEGT";
        public const string AufteilungsschluesselKostenGebuehrenSchenkerTraegtTextValue = "$$SCH_ERL_AUFTEILSCHLUESSEL_KOSTEN_GEBUEHREN_SCHENKER_TRAEGT";

        public const string AufteilungsschluesselStbKostenSchenkerTraegtText = "TXT_SCH_ERL_AUFTEILSCHLUESSEL_STBKOSTEN_SCHENKER_TRAEGT";
        public const string AufteilungsschluesselStbKostenSchenkerTraegtTextValue = "$$SCH_ERL_AUFTEILSCHLUESSEL_STBKOSTEN_SCHENKER_TRAEGT";

        public const string AufteilungsschluesselVerschonungsabschlagText = "TXT_SCH_ERL_AUFTEILSCHLUESSEL_VERSCHONUNGSABSCHLAG";
        public const string AufteilungsschluesselVerschonungsabschlagTextValue = "$$SCH_ERL_AUFTEILSCHLUESSEL_VERSCHONUNGSABSCHLAG";

        /// <summary>
        /// This placeholder and the Vorwegabschlag one below use mixed case,
        /// $$SCH_ERL_Aufteilschluessel_..., while the others in this group are upper case.
        /// Upper-casing still gives the key stem.
        /// </summary>
        public const string AufteilungsschluesselVerschonungsabschlag13cText = "TXT_SCH_ERL_AUFTEILSCHLUESSEL_VERSCHONUNGSABSCHLAG13C";
        public const string AufteilungsschluesselVerschonungsabschlag13cTextValue = "$$SCH_ERL_Aufteilschluessel_Verschonungsabschlag13c";

        public const string AufteilungsschluesselVorwegabschlagText = "TXT_SCH_ERL_AUFTEILSCHLUESSEL_VORWEGABSCHLAG";
        public const string AufteilungsschluesselVorwegabschlagTextValue = "$$SCH_ERL_Aufteilschluessel_Vorwegabschlag";

        public const string AufteilungsschluesselAbzugsbetrag13AText = "TXT_SCH_ERL_AUFTEILSCHLUESSEL_ABZUGSBETRAG13A";
        public const string AufteilungsschluesselAbzugsbetrag13ATextValue = "$$SCH_ERL_AUFTEILSCHLUESSEL_ABZUGSBETRAG13A";

        public const string AufteilungsschluesselVerschonungsabschlag13DText = "TXT_SCH_ERL_AUFTEILSCHLUESSEL_VERSCHONUNGSABSCHLAG13D";
        public const string AufteilungsschluesselVerschonungsabschlag13DTextValue = "$$SCH_ERL_AUFTEILSCHLUESSEL_VERSCHONUNGSABSCHLAG13D";

        public const string AufteilungsschluesselFbHausratText = "TXT_SCH_ERL_AUFTEILSCHLUESSEL_FBHAUSRAT";
        public const string AufteilungsschluesselFbHausratTextValue = "$$SCH_ERL_AUFTEILSCHLUESSEL_FBHAUSRAT";

        public const string AufteilungsschluesselFbAndGegstText = "TXT_SCH_ERL_AUFTEILSCHLUESSEL_FBANDGEGST";
        public const string AufteilungsschluesselFbAndGegstTextValue = "$$SCH_ERL_AUFTEILSCHLUESSEL_FBANDGEGST";

        public const string AufteilungsschluesselFb13Abs1Nr2Text = "TXT_SCH_ERL_AUFTEILSCHLUESSEL_FB13ABS1NR2";
        public const string AufteilungsschluesselFb13Abs1Nr2TextValue = "$$SCH_ERL_AUFTEILSCHLUESSEL_FB13ABS1NR2";

        public const string AufteilungsschluesselWertPara10Abs6Text = "TXT_SCH_ERL_AUFTEILSCHLUESSEL_WERT_PARA_10ABS6";
        public const string AufteilungsschluesselWertPara10Abs6TextValue = "$$SCH_ERL_AUFTEILSCHLUESSEL_WERT_PARA_10ABS6";

        public const string AufteilungsschluesselEndeVermoegenVermoegensanfallText = "TXT_SCH_ERL_AUFTEILSCHLUESSEL_ENDEVERMOEGENVERMOEGENSANFALL";
        public const string AufteilungsschluesselEndeVermoegenVermoegensanfallTextValue = "$$SCH_ERL_AUFTEILSCHLUESSEL_ENDEVERMOEGENVERMOEGENSANFALL";

        /// <summary>
        /// This key is TXT_SCH_AUFTEILUNGSSCHLUESSEL, without the ERL segment and with the full
        /// spelling. It is therefore separate from the ERL_AUFTEILSCHLUESSEL group above.
        /// </summary>
        public const string AufteilungsschluesselText = "TXT_SCH_AUFTEILUNGSSCHLUESSEL";
        public const string AufteilungsschluesselTextValue = "$$SCH_AUFTEILUNGSSCHLUESSEL";

        public const string TarifbegrenzungText = "TXT_SCH_TARIFBEGRENZUNG";
        public const string TarifbegrenzungTextValue = "$$SCH_TARIFBEGRENZUNG";

        public const string TitelDetailsErmittlungUnbeschrAbziehbarerVerbindlichkeitenText = "TXT_SCH_TITEL_DETAILS_ERMITTLUNG_UNBESCHR_ABZIEHBARER_VERBINDLICHKEITEN";
        public const string TitelDetailsErmittlungUnbeschrAbziehbarerVerbindlichkeitenTextValue = "$$SCH_TITEL_DETAILS_ERMITTLUNG_UNBESCHR_ABZIEHBARER_VERBINDLICHKEITEN";

        /// <summary>
        /// Each Details pair has a 100Proz variant whose placeholder is mixed case, as in
        /// $$Sch_Details_InlNiNoAnt100Proz. The base placeholders are upper case. The keys are
        /// upper case in both.
        /// </summary>
        public const string DetailsInlNiNoAntText = "TXT_SCH_DETAILS_INLNINOANT";
        public const string DetailsInlNiNoAntTextValue = "$$SCH_DETAILS_INLNINOANT";

        public const string DetailsInlNiNoAnt100ProzText = "TXT_SCH_DETAILS_INLNINOANT100PROZ";
        public const string DetailsInlNiNoAnt100ProzTextValue = "$$Sch_Details_InlNiNoAnt100Proz";

        public const string DetailsEuewrNiNoAntText = "TXT_SCH_DETAILS_EWREUNINOANT";
        public const string DetailsEuewrNiNoAntTextValue = "$$SCH_DETAILS_EWREUNINOANT";

        public const string DetailsEuewrNiNoAnt100ProzText = "TXT_SCH_DETAILS_EWREUNINOANT100PROZ";
        public const string DetailsEuewrNiNoAnt100ProzTextValue = "$$Sch_Details_EWREUNiNoAnt100Proz";

        public const string DetailsInlNoAntText = "TXT_SCH_DETAILS_INLNOANT";
        public const string DetailsInlNoAntTextValue = "$$SCH_DETAILS_INLNOANT";

        public const string DetailsInlNoAnt100ProzText = "TXT_SCH_DETAILS_INLNOANT100PROZ";
        public const string DetailsInlNoAnt100ProzTextValue = "$$Sch_Details_InlNoAnt100Proz";

        public const string DetailsEuewrNoAntText = "TXT_SCH_DETAILS_EWREUNOANT";
        public const string DetailsEuewrNoAntTextValue = "$$SCH_DETAILS_EWREUNOANT";

        public const string DetailsEuewrNoAnt100ProzText = "TXT_SCH_DETAILS_EWREUNOANT100PROZ";
        public const string DetailsEuewrNoAnt100ProzTextValue = "$$Sch_Details_EWREUNoAnt100Proz";

        /// <summary>
        /// The strings TXT_SCH_KA_VORHANDEN and $$Sch_KA_Vorhanden share no segment with the
        /// identifier VerwaltVermKeineAngabe. Renaming one does not rename the other.
        /// </summary>
        public const string VerwaltVermKeineAngabeText = "TXT_SCH_KA_VORHANDEN";
        public const string VerwaltVermKeineAngabeTextValue = "$$Sch_KA_Vorhanden";

        #endregion

        #region 28a

        /// <summary>
        /// From here on, each constant is one plain string with underscores and no TXT_SCH_ or $$
        /// prefix, and names carry no Text or TextValue ending. The key-to-placeholder rule of the
        /// earlier pairs does not apply here. In every string except ZuErlassendeSteuer28a, the
        /// string mirrors the identifier and ends in _28a.
        /// </summary>
        public const string TitelVerschonungsbedarfspruefung28a = "Titel_Verschonungsbedarfspruefung_28a";
        public const string TitelErmittlungDerAufDasBegVermEntfallendeSteuer28a = "Titel_Ermittlung_der_auf_das_beg_Verm_entfallende_Steuer_28a";
        public const string TitelAnteilDesBegVerm28a = "Titel_Anteil_des_beg_Verm_28a";
        public const string BegVerm13a28a = "Beg_Verm_13a_28a";
        public const string BeschraenktAbziehbareSchuldenWgBeg13a28a = "Beschraenkt_Abziehbare_Schulden_wg_13a_28a";
        public const string BegVerm13aNetto28a = "Beg_Verm_13a_Netto_28a";
        public const string TitelGesamterVermoegensanfall28a = "Titel_Gesamter_Vermoegensanfall_28a";
        public const string GesamtwertDesVermoegens28a = "Gesamtwert_des_Vermoegens_28a";
        public const string Vorwegabschlag28a = "Vorwegabschlag_28a";
        /// <summary>
        /// This string differs from BeschraenktAbziehbareSchuldenWgBeg13a28a only by the _II_
        /// segment, so the two lines are separate keys.
        /// </summary>
        public const string BeschraenktAbziehbareSchuldenWgBeg13aII28a = "Beschraenkt_Abziehbare_Schulden_wg_13a_II_28a";
        public const string UnbeschraenktAbziehbareSchuldenUndLasten28a = "Unbeschraenkt_abziehbare_Schulden_und_Lasten_28a";
        public const string Freibetrag13Abs1Nr1ac28a = "Freibetrag_13_Abs_1_Nr_1ac_28a";
        public const string Freibetrag13Abs1Nr1b28a = "Freibetrag_13_Abs_1_Nr_1b_28a";
        public const string Vermoegensanfall28a = "Vermoegensanfall_28a";
        public const string Aufteilungsquotient28a = "Aufteilungsquotient_28a";
        public const string TitelAufDasBegVermEntfallendeSteuer28a = "Titel_Auf_das_beg_Verm_entfallende_Steuer_28a";
        /// <summary>
        /// The 28a region keeps its own Tarifbegrenzung key, Tarifbegrenzung_19a_28a, apart from
        /// the TXT_SCH_TARIFBEGRENZUNG pair in the calculation region.
        /// </summary>
        public const string Tarifbegrenzung19a28a = "Tarifbegrenzung_19a_28a";
        public const string AnrechenbareAuslaendischeSchSt28a = "Anrechenbare_Auslaendische_SchSt_28a";
        public const string AufDasBegVermEntfallendeSteuer28a = "Auf_das_beg_Verm_entfallende_Steuer_28a";

        /// <summary>
        /// The NWBEG13A_ prefix appears in both identifiers and strings, and the asset lines below
        /// repeat the Luf, Grund, Betrieb, NiNoAnt and NoAnt pattern from the Erlaeuterungen
        /// region.
        /// </summary>
        public const string NWBEG13A_TitelErmittlungDesVerfuegbarenVermoegens28a = "NWBEG13A_Titel_Ermittlung_des_verfuegbaren_Vermoegens_28a";
        public const string NWBEG13A_TitelVerfuegbaresVermoegenAusSchenkung28a = "NWBEG13A_Titel_Verfuegbares_Vermoegen_aus_Schenkung_28a";
        public const string NWBEG13A_TitelVermDasNichtDerBesteuerungUnterliegt28a = "NWBEG13A_Titel_Verm_das_nicht_der_Besteuerung_unterliegt_28a";
        public const string NWBEG13A_NiBegFaehige13aInlLuf28a = "NWBEG13A_Ni_BegFaehiges_13a_Inl_Luf_28a";
        public const string NWBEG13A_NiBegFaehige13aEuewrLuf28a = "NWBEG13A_Ni_BegFaehiges_13a_Euewr_Luf_28a";
        public const string NWBEG13A_NiBegFaehige13aAuslLuf28a = "NWBEG13A_Ni_BegFaehiges_13a_Ausl_Luf_28a";
        public const string NWBEG13A_NiBegFaehige13aInlGrund28a = "NWBEG13A_Ni_BegFaehiges_13a_Inl_Grund_28a";
        public const string NWBEG13A_NiBegFaehige13aEuewrGrund28a = "NWBEG13A_Ni_BegFaehiges_13a_Euewr_Grund_28a";
        public const string NWBEG13A_NiBegFaehige13aAuslGrund28a = "NWBEG13A_Ni_BegFaehiges_13a_Ausl_Grund_28a";
        public const string NWBEG13A_NiBegFaehiges13aInlBetrieb28a = "NWBEG13A_Ni_BegFaehiges_13a_Inl_Betrieb_28a";
        public const string NWBEG13A_NiBegFaehiges13aEuewrBetrieb28a = "NWBEG13A_Ni_BegFaehiges_13a_Euewr_Betrieb_28a";
        public const string NWBEG13A_NiBegFaehiges13aAuslBetrieb28a = "NWBEG13A_Ni_BegFaehiges_13a_Ausl_Betrieb_28a";
        public const string NWBEG13A_NiBegFaehige13aInlNiNoAnt28a = "NWBEG13A_Ni_BegFaehige_13a_Inl_NiNoAnt_28a";
        public const string NWBEG13A_NiBegFaehige13aEuewrNiNoAnt28a = "NWBEG13A_Ni_BegFaehige_13a_Euewr_NiNoAnt_28a";
        public const string NWBEG13A_NiBegFaehige13aAuslNiNoAnt28a = "NWBEG13A_Ni_BegFaehige_13a_Ausl_NiNoAnt_28a";
        public const string NWBEG13A_NiBegFaehige13aInlNoAnt28a = "NWBEG13A_Ni_BegFaehige_13a_Inl_NoAnt_28a";
        public const string NWBEG13A_NiBegFaehige13aEuewrNoAnt28a = "NWBEG13A_Ni_BegFaehige_13a_Euewr_NoAnt_28a";
        public const string NWBEG13A_NiBegFaehige13aAuslNoAnt28a = "NWBEG13A_Ni_BegFaehige_13a_Ausl_NoAnt_28a";
        /// <summary>
        /// These asset lines cover the same categories as the Erlaeuterungen pairs, from
        /// Wertpapiere to Rechte, but each is one plain string, for example NWBEG13A_Rechte_28a
        /// instead of the TXT_SCH_RECHTESW pair.
        /// </summary>
        public const string NWBEG13A_InUndAuslaendischeWertpapiere28a = "NWBEG13A_In_und_auslaendische_Wertpapiere_28a";
        public const string NWBEG13A_Kapforder28a = "NWBEG13A_Kapforder_28a";
        public const string NWBEG13A_Versicherungen28a  = "NWBEG13A_Versicherungen_28a";
        public const string NWBEG13A_Renten28a = "NWBEG13A_Renten_28a";
        public const string NWBEG13A_Zahlungsmittel28a = "NWBEG13A_Zahlungsmittel_28a";
        public const string NWBEG13A_Edelmetalle28a = "NWBEG13A_Edelmetalle_28a";
        public const string NWBEG13A_Hausrat28a = "NWBEG13A_Hausrat_28a";
        public const string NWBEG13A_AndereBeweglKoerperlGgSt28a = "NWBEG13A_Andere_bewegliche_koerperl_GgSt_28a";
        public const string NWBEG13A_AndereGgSt28a = "NWBEG13A_Andere_GgSt_28a";
        public const string NWBEG13A_Rechte28a = "NWBEG13A_Rechte_28a";
        /// <summary>
        /// Under this title the strings start with Ni_Beg_13a rather than Ni_BegFaehige. For
        /// example, NWBEG13A_Ni_Beg_13a_Inl_NiNoAnt_28a and
        /// NWBEG13A_Ni_BegFaehige_13a_Inl_NiNoAnt_28a are different keys, although their
        /// identifiers look alike.
        /// </summary>
        public const string NWBEG13A_TitelNichtBegVerm28a = "NWBEG13A_Titel_nicht_beg_Verm_28a";
        public const string NWBEG13A_NiBeg13aInlLuf28a = "NWBEG13A_Ni_Beg_13a_Inl_Luf_28a";
        public const string NWBEG13A_NiBeg13aEuewrLuf28a = "NWBEG13A_Ni_Beg_13a_Euewr_Luf_28a";
        public const string NWBEG13A_NiBeg13aInlGrundAnt28a = "NWBEG13A_Ni_Beg_13a_Inl_Grund_28a";
        public const string NWBEG13A_NiBeg13aInlBetrieb28a = "NWBEG13A_Ni_Beg_13a_Inl_Betrieb_28a";
        public const string NWBEG13A_NiBeg13aEuewrBetrieb28a = "NWBEG13A_Ni_Beg_13a_Euewr_Betrieb_28a";
        public const string NWBEG13A_NiBeg13aAuslBetrieb28a = "NWBEG13A_Ni_Beg_13a_Ausl_Betrieb_28a";
        public const string NWBEG13A_NiBeg13aInlNiNoAnt28a = "NWBEG13A_Ni_Beg_13a_Inl_NiNoAnt_28a";
        public const string NWBEG13A_NiBeg13aEuewrNiNoAnt28a = "NWBEG13A_Ni_Beg_13a_Euewr_NiNoAnt_28a";
        public const string NWBEG13A_NiBeg13aAuslNiNoAnt28a = "NWBEG13A_Ni_Beg_13a_Ausl_NiNoAnt_28a";
        public const string NWBEG13A_NiBeg13aInlNoAnt28a = "NWBEG13A_Ni_Beg_13a_Inl_NoAnt_28a";
        public const string NWBEG13A_NiBeg13aEuewrNoAnt28a = "NWBEG13A_Ni_Beg_13a_Euewr_NoAnt_28a";
        public const string NWBEG13A_NiBeg13aAuslNoAnt28a = "NWBEG13A_Ni_Beg_13a_Ausl_NoAnt_28a";
        /// <summary>
        /// This sum key joins both groups above, and its string keeps lower-case begFaehiges and
        /// ni_beg.
        /// </summary>
        public const string NWBEG13A_NiBegFaehiges13aVermUndNiBeg13aVerm28a = "NWBEG13A_Ni_begFaehiges_13a_Verm_und_ni_beg_13a_Verm_28a";
        /// <summary>
        /// The Verbindlichkeiten lines end in their own subtotal key, and the Gegenleistungen lines
        /// that follow do the same, so each subtotal has its own string.
        /// </summary>
        public const string NWBEG13A_TitelVerbindlichkeiten28a = "NWBEG13A_Titel_Verbindlichkeiten_28a";
        public const string NWBEG13A_GegenstaendenZugeordneteSchulden28a = "NWBEG13A_Gegenstaenden_zugeordnete_Schulden_28a";
        public const string NWBEG13A_SonstigeSchulden28a = "NWBEG13A_Sonstige_Schulden_28a";
        public const string NWBEG13A_Lasten28a = "NWBEG13A_Lasten_28a";
        public const string NWBEG13A_ZwischensummeVerbindlichkeiten28a = "NWBEG13A_Zwischensumme_Verbindlichkeiten_28a";
        public const string NWBEG13A_TitelGegenleistungen28a = "NWBEG13A_Titel_Gegenleistungen_28a";
        public const string NWBEG13A_GegenleistungenVerbindlichkeiten28a = "NWBEG13A_Gegenleistungen_Verbindlichkeiten_28a";
        public const string NWBEG13A_NiessbrauchWohnrecht28a = "NWBEG13A_Niessbrauch_Wohnrecht_28a";
        public const string NWBEG13A_VerpflAusWiederkLeistungen28a = "NWBEG13A_Verpfl_aus_wiederk_Leistungen_28a";
        public const string NWBEG13A_ZwischensummeGegenleistungen28a = "NWBEG13A_Zwischensumme_Gegenleistungen_28a";
        public const string NWBEG13A_ZuErlassendeSteuer28a = "NWBEG13A_Zu_erlassende_Steuer";

        #endregion

        /// <summary>
        /// This pair sits outside every region and outside the TXT_SCH_ scheme. The key
        /// PERSONEN_ZEILEN has no prefix, and the placeholder $$TXT_PERSONEN_ZEILE puts TXT_ after
        /// the $$ marker.
        /// </summary>
        public const string PersonenNeunundneunziger = "PERSONEN_ZEILEN";
        public const string PersonenZeilenname = "$$TXT_PERSONEN_ZEILE";

        /// <summary>
        /// CA1034 is suppressed because this public type is nested. Callers reach its members as
        /// SchStTextKeys.Ermittlung_26_Mio_Grenze.Ermittlung26MioGrenzeTitel.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class Ermittlung_26_Mio_Grenze
        {
            /// <summary>
            /// Like the 28a region, these are single plain strings without a placeholder partner.
            /// The title comes first, then the Gr20Kl90 and Bis20 lines, then Summe, each named as
            /// it stands.
            /// </summary>
            public const string Ermittlung26MioGrenzeTitel = "Ermittlung_26_Mio_Grenze_Titel";

            public const string Ermittlung26MioGrenzeErwerbe13aGr20Kl90 = "Ermittlung_26_Mio_Grenze_Erwerbe_13a_gr_20_kl_90";

            public const string Ermittlung26MioGrenzeErwerbe13aBis20 = "Ermittlung_26_Mio_Grenze_Erwerbe_13a_bis_20";

            public const string Ermittlung26MioGrenzeSumme = "Ermittlung_26_Mio_Grenze_Summe";

            /// <summary>
            /// The private constructor stops callers from creating instances, so the nested type is
            /// used only through its constants.
            /// </summary>
            private Ermittlung_26_Mio_Grenze()
            {
            }
        }

        /// <summary>
        /// Without this declaration the compiler would add a public parameterless constructor.
        /// Instances would be of no use, since C# does not let const members be read through an
        /// instance.
        /// </summary>
        private SchStTextKeys()
        {
        }
    }
}
