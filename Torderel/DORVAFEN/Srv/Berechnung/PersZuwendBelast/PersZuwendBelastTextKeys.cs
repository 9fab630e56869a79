/*
 * Defines one pair of string constants for each line of the report. The first string is a text key
 * of the form TXT_PZB_ followed by the upper-cased line name. The second is a placeholder of the
 * form $$PZB_ followed by the line name as written. The class has no logic and no state. Because
 * the members are const, every caller in the assembly gets the strings compiled into its own code.
 * The pairs are grouped as headings, the heir's share, bequest lines by asset category,
 * distribution lines, debts, special acquisitions, obligations the heir must meet, and special
 * expenses.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.PersZuwendBelast
{
    /// <summary>
    /// The class is static, so it cannot be instantiated, and internal, so only this assembly can
    /// see it. Each ...Text constant is followed by its ...TextValue constant, and both strings are
    /// built from the same line name. A new report line needs both constants, following the same
    /// pattern.
    /// </summary>
    internal static class PersZuwendBelastTextKeys
    {

        /// <summary>
        /// The Kopf group holds six heading pairs. Five of them match a section with its own Titel
        /// pair and detail lines further down.
        /// </summary>
        public const string KopfAnteilDesErwerbersAmNachlassText = "TXT_PZB_KOPFANTEILDESERWERBERSAMNACHLASS";
        public const string KopfAnteilDesErwerbersAmNachlassTextValue = "$$PZB_KopfAnteilDesErwerbersAmNachlass";
        public const string KopfErwerbAusVermaechtUndAuflagenText = "TXT_PZB_KOPFERWERBAUSVERMAECHTUNDAUFLAGEN";
        public const string KopfErwerbAusVermaechtUndAuflagenTextValue = "$$PZB_KopfErwerbAusVermaechtUndAuflagen";
        public const string KopfZuwendungAusserhalbDesNachlassesText = "TXT_PZB_KOPFZUWENDUNGAUSSERHALBDESNACHLASSES";
        public const string KopfZuwendungAusserhalbDesNachlassesTextValue = "$$PZB_KopfZuwendungAusserhalbDesNachlasses";
        public const string KopfBesondereErwerbeText = "TXT_PZB_KOPFBESONDEREERWERBE";
        public const string KopfBesondereErwerbeTextValue = "$$PZB_KopfBesondereErwerbe";
        public const string KopfBesAufwendungenText = "TXT_PZB_KOPFBESAUFWENDUNGEN";
        public const string KopfBesAufwendungenTextValue = "$$PZB_KopfBesAufwendungen";
        /// <summary>
        /// Nettoerwerb has only this Kopf pair, with no Titel pair or detail lines anywhere in this
        /// class.
        /// </summary>
        public const string KopfNettoerwerbText = "TXT_PZB_KOPFNETTOERWERB";
        public const string KopfNettoerwerbTextValue = "$$PZB_KopfNettoerwerb";
        /// <summary>
        /// The share section has a title, then the heir's quota, the estate to be distributed by
        /// quota, and the share that results, one pair each.
        /// </summary>
        public const string TitelAnteilDesErwerbersAmNachlassText = "TXT_PZB_TITELANTEILDESERWERBERSAMNACHLASS";
        public const string TitelAnteilDesErwerbersAmNachlassTextValue = "$$PZB_TitelAnteilDesErwerbersAmNachlass";
        public const string QuoteErwerberText = "TXT_PZB_QUOTEERWERBER";
        public const string QuoteErwerberTextValue = "$$PZB_QuoteErwerber";
        public const string NachErbquoteZuVerteilenderNachlassText = "TXT_PZB_NACHERBQUOTEZUVERTEILENDERNACHLASS";
        public const string NachErbquoteZuVerteilenderNachlassTextValue = "$$PZB_NachErbquoteZuVerteilenderNachlass";
        public const string AnteilDesErwerbersNachQuoteText = "TXT_PZB_ANTEILDESERWERBERSNACHQUOTE";
        public const string AnteilDesErwerbersNachQuoteTextValue = "$$PZB_AnteilDesErwerbersNachQuote";
        /// <summary>
        /// Bequest lines have one pair per asset category, and every name ends in Vm. Luf, Grund,
        /// Betrieb, NiNoAnt and NoAnt each come as an Inl, Euewr and Ausl triple.
        /// </summary>
        public const string TitelErwerbeAusVermaechtnissenText = "TXT_PZB_TITELERWERBEAUSVERMAECHTNISSEN";
        public const string TitelErwerbeAusVermaechtnissenTextValue = "$$PZB_TitelErwerbeAusVermaechtnissen";
        public const string InlLufVmText = "TXT_PZB_INLLUFVM";
        public const string InlLufVmTextValue = "$$PZB_InlLufVm";
        public const string EuewrLufVmText = "TXT_PZB_EUEWRLUFVM";
        public const string EuewrLufVmTextValue = "$$PZB_EuewrLufVm";
        public const string AuslLufVmText = "TXT_PZB_AUSLLUFVM";
        public const string AuslLufVmTextValue = "$$PZB_AuslLufVm";
        public const string InlGrundVmText = "TXT_PZB_INLGRUNDVM";
        public const string InlGrundVmTextValue = "$$PZB_InlGrundVm";
        public const string EuewrGrundVmText = "TXT_PZB_EUEWRGRUNDVM";
        public const string EuewrGrundVmTextValue = "$$PZB_EuewrGrundVm";
        public const string AuslGrundVmText = "TXT_PZB_AUSLGRUNDVM";
        public const string AuslGrundVmTextValue = "$$PZB_AuslGrundVm";
        /// <summary>
        /// Betrieb is the first category with a fourth entry, Abfind, after its three prefixed
        /// variants. NiNoAnt repeats this shape, but NoAnt has no Abfind entry.
        /// </summary>
        public const string InlBetriebVmText = "TXT_PZB_INLBETRIEBVM";
        public const string InlBetriebVmTextValue = "$$PZB_InlBetriebVm";
        public const string EuewrBetriebVmText = "TXT_PZB_EUEWRBETRIEBVM";
        public const string EuewrBetriebVmTextValue = "$$PZB_EuewrBetriebVm";
        public const string AuslBetriebVmText = "TXT_PZB_AUSLBETRIEBVM";
        public const string AuslBetriebVmTextValue = "$$PZB_AuslBetriebVm";
        public const string AbfindBetriebVmText = "TXT_PZB_ABFINDBETRIEBVM";
        public const string AbfindBetriebVmTextValue = "$$PZB_AbfindBetriebVm";
        public const string InlNiNoAntVmText = "TXT_PZB_INLNINOANTVM";
        public const string InlNiNoAntVmTextValue = "$$PZB_InlNiNoAntVm";
        public const string EuewrNiNoAntVmText = "TXT_PZB_EUEWRNINOANTVM";
        public const string EuewrNiNoAntVmTextValue = "$$PZB_EuewrNiNoAntVm";
        public const string AuslNiNoAntVmText = "TXT_PZB_AUSLNINOANTVM";
        public const string AuslNiNoAntVmTextValue = "$$PZB_AuslNiNoAntVm";
        public const string AbfindNiNoAntVmText = "TXT_PZB_ABFINDNINOANTVM";
        public const string AbfindNiNoAntVmTextValue = "$$PZB_AbfindNiNoAntVm";
        public const string InlNoAntVmText = "TXT_PZB_INLNOANTVM";
        public const string InlNoAntVmTextValue = "$$PZB_InlNoAntVm";
        public const string EuewrNoAntVmText = "TXT_PZB_EUEWRNOANTVM";
        public const string EuewrNoAntVmTextValue = "$$PZB_EuewrNoAntVm";
        public const string AuslNoAntVmText = "TXT_PZB_AUSLNOANTVM";
        public const string AuslNoAntVmTextValue = "$$PZB_AuslNoAntVm";
        /// <summary>
        /// The categories from Wertpapi through Rechte have no Inl/Euewr/Ausl split and appear once
        /// each.
        /// </summary>
        public const string WertpapiVmText = "TXT_PZB_WERTPAPIVM";
        public const string WertpapiVmTextValue = "$$PZB_WertpapiVm";
        public const string KapforderVmText = "TXT_PZB_KAPFORDERVM";
        public const string KapforderVmTextValue = "$$PZB_KapforderVm";
        public const string VersicherVmText = "TXT_PZB_VERSICHERVM";
        public const string VersicherVmTextValue = "$$PZB_VersicherVm";
        public const string RentenVmText = "TXT_PZB_RENTENVM";
        public const string RentenVmTextValue = "$$PZB_RentenVm";
        public const string ZahlmitVmText = "TXT_PZB_ZAHLMITVM";
        public const string ZahlmitVmTextValue = "$$PZB_ZahlmitVm";
        public const string EdelmetVmText = "TXT_PZB_EDELMETVM";
        public const string EdelmetVmTextValue = "$$PZB_EdelmetVm";
        public const string HausratVmText = "TXT_PZB_HAUSRATVM";
        public const string HausratVmTextValue = "$$PZB_HausratVm";
        public const string AndBeweglKoerperlGgstVmText = "TXT_PZB_ANDBEWEGLKOERPERLGGSTVM";
        public const string AndBeweglKoerperlGgstVmTextValue = "$$PZB_AndBeweglKoerperlGgstVm";
        /// <summary>
        /// AndGgst1312 appears with this exact spelling in the Vm, VzgdSat and Schuld groups, so
        /// renaming it means changing all three.
        /// </summary>
        public const string AndGgst1312VmText = "TXT_PZB_ANDGGST1312VM";
        public const string AndGgst1312VmTextValue = "$$PZB_AndGgst1312Vm";
        public const string RechteVmText = "TXT_PZB_RECHTEVM";
        public const string RechteVmTextValue = "$$PZB_RechteVm";
        /// <summary>
        /// Each total appears twice, as a MitStrich pair and an OhneStrich pair that differ only in
        /// that suffix in both strings. This doubling repeats for every Gesamtwert and
        /// Gesamtzuwendung total and for BesondereAufwendungen.
        /// </summary>
        public const string GesamtwertSachvermaechtMitStrichText = "TXT_PZB_GESAMTWERTSACHVERMAECHTMITSTRICH";
        public const string GesamtwertSachvermaechtMitStrichTextValue = "$$PZB_GesamtwertSachvermaechtMitStrich";
        public const string GesamtwertSachvermaechtOhneStrichText = "TXT_PZB_GESAMTWERTSACHVERMAECHTOHNESTRICH";
        public const string GesamtwertSachvermaechtOhneStrichTextValue = "$$PZB_GesamtwertSachvermaechtOhneStrich";
        /// <summary>
        /// The bequest section continues with the Beg line and the Auflagen acquisitions, totalled
        /// by the GesamtwertBegVermaechtUndAuflagen pair. The Bel group near the end has the same
        /// shape for what the heir has to fulfil.
        /// </summary>
        public const string BegAndVermaechtText = "TXT_PZB_BEGANDVERMAECHT";
        public const string BegAndVermaechtTextValue = "$$PZB_BegAndVermaecht";
        public const string ErwerbeAusAuflagenText = "TXT_PZB_ERWERBEAUSAUFLAGEN";
        public const string ErwerbeAusAuflagenTextValue = "$$PZB_ErwerbeAusAuflagen";
        public const string GesamtwertBegVermaechtUndAuflagenMitStrichText = "TXT_PZB_GESAMTWERTBEGVERMAECHTUNDAUFLAGENMITSTRICH";
        public const string GesamtwertBegVermaechtUndAuflagenMitStrichTextValue = "$$PZB_GesamtwertBegVermaechtUndAuflagenMitStrich";
        public const string GesamtwertBegVermaechtUndAuflagenOhneStrichText = "TXT_PZB_GESAMTWERTBEGVERMAECHTUNDAUFLAGENOHNESTRICH";
        public const string GesamtwertBegVermaechtUndAuflagenOhneStrichTextValue = "$$PZB_GesamtwertBegVermaechtUndAuflagenOhneStrich";
        /// <summary>
        /// TitelZuwendungenAusVerfuegungen heads the dispositions section, and TitelSatVzgdSumme
        /// heads the VzgdSat lines that follow.
        /// </summary>
        public const string TitelZuwendungenAusVerfuegungenText = "TXT_PZB_TITELZUWENDUNGENAUSVERFUEGUNGEN";
        public const string TitelZuwendungenAusVerfuegungenTextValue = "$$PZB_TitelZuwendungenAusVerfuegungen";
        public const string TitelSatVzgdSummeText = "TXT_PZB_TITELSATVZGDSUMME";
        public const string TitelSatVzgdSummeTextValue = "$$PZB_TitelSatVzgdSumme";
        /// <summary>
        /// The VzgdSat lines repeat the Vm categories above in the same order, with the same
        /// Inl/Euewr/Ausl and Abfind variants, using VzgdSat instead of Vm in both strings. The two
        /// groups are separate constants, so a category added to one must also be added to the
        /// other.
        /// </summary>
        public const string InlLufVzgdSatText = "TXT_PZB_INLLUFVZGDSAT";
        public const string InlLufVzgdSatTextValue = "$$PZB_InlLufVzgdSat";
        public const string EuewrLufVzgdSatText = "TXT_PZB_EUEWRLUFVZGDSAT";
        public const string EuewrLufVzgdSatTextValue = "$$PZB_EuewrLufVzgdSat";
        public const string AuslLufVzgdSatText = "TXT_PZB_AUSLLUFVZGDSAT";
        public const string AuslLufVzgdSatTextValue = "$$PZB_AuslLufVzgdSat";
        public const string InlGrundVzgdSatText = "TXT_PZB_INLGRUNDVZGDSAT";
        public const string InlGrundVzgdSatTextValue = "$$PZB_InlGrundVzgdSat";
        public const string EuewrGrundVzgdSatText = "TXT_PZB_EUEWRGRUNDVZGDSAT";
        public const string EuewrGrundVzgdSatTextValue = "$$PZB_EuewrGrundVzgdSat";
        public const string AuslGrundVzgdSatText = "TXT_PZB_AUSLGRUNDVZGDSAT";
        public const string AuslGrundVzgdSatTextValue = "$$PZB_AuslGrundVzgdSat";
        public const string InlBetriebVzgdSatText = "TXT_PZB_INLBETRIEBVZGDSAT";
        public const string InlBetriebVzgdSatTextValue = "$$PZB_InlBetriebVzgdSat";
        public const string EuewrBetriebVzgdSatText = "TXT_PZB_EUEWRBETRIEBVZGDSAT";
        public const string EuewrBetriebVzgdSatTextValue = "$$PZB_EuewrBetriebVzgdSat";
        public const string AuslBetriebVzgdSatText = "TXT_PZB_AUSLBETRIEBVZGDSAT";
        public const string AuslBetriebVzgdSatTextValue = "$$PZB_AuslBetriebVzgdSat";
        public const string AbfindBetriebVzgdSatText = "TXT_PZB_ABFINDBETRIEBVZGDSAT";
        public const string AbfindBetriebVzgdSatTextValue = "$$PZB_AbfindBetriebVzgdSat";
        public const string InlNiNoAntVzgdSatText = "TXT_PZB_INLNINOANTVZGDSAT";
        public const string InlNiNoAntVzgdSatTextValue = "$$PZB_InlNiNoAntVzgdSat";
        public const string EuewrNiNoAntVzgdSatText = "TXT_PZB_EUEWRNINOANTVZGDSAT";
        public const string EuewrNiNoAntVzgdSatTextValue = "$$PZB_EuewrNiNoAntVzgdSat";
        public const string AuslNiNoAntVzgdSatText = "TXT_PZB_AUSLNINOANTVZGDSAT";
        public const string AuslNiNoAntVzgdSatTextValue = "$$PZB_AuslNiNoAntVzgdSat";
        public const string AbfindNiNoAntVzgdSatText = "TXT_PZB_ABFINDNINOANTVZGDSAT";
        public const string AbfindNiNoAntVzgdSatTextValue = "$$PZB_AbfindNiNoAntVzgdSat";
        public const string InlNoAntVzgdSatText = "TXT_PZB_INLNOANTVZGDSAT";
        public const string InlNoAntVzgdSatTextValue = "$$PZB_InlNoAntVzgdSat";
        public const string EuewrNoAntVzgdSatText = "TXT_PZB_EUEWRNOANTVZGDSAT";
        public const string EuewrNoAntVzgdSatTextValue = "$$PZB_EuewrNoAntVzgdSat";
        public const string AuslNoAntVzgdSatText = "TXT_PZB_AUSLNOANTVZGDSAT";
        public const string AuslNoAntVzgdSatTextValue = "$$PZB_AuslNoAntVzgdSat";
        public const string WertpapiVzgdSatText = "TXT_PZB_WERTPAPIVZGDSAT";
        public const string WertpapiVzgdSatTextValue = "$$PZB_WertpapiVzgdSat";
        public const string KapforderVzgdSatText = "TXT_PZB_KAPFORDERVZGDSAT";
        public const string KapforderVzgdSatTextValue = "$$PZB_KapforderVzgdSat";
        public const string VersicherVzgdSatText = "TXT_PZB_VERSICHERVZGDSAT";
        public const string VersicherVzgdSatTextValue = "$$PZB_VersicherVzgdSat";
        public const string RentenVzgdSatText = "TXT_PZB_RENTENVZGDSAT";
        public const string RentenVzgdSatTextValue = "$$PZB_RentenVzgdSat";
        public const string ZahlmitVzgdSatText = "TXT_PZB_ZAHLMITVZGDSAT";
        public const string ZahlmitVzgdSatTextValue = "$$PZB_ZahlmitVzgdSat";
        public const string EdelmetVzgdSatText = "TXT_PZB_EDELMETVZGDSAT";
        public const string EdelmetVzgdSatTextValue = "$$PZB_EdelmetVzgdSat";
        public const string HausratVzgdSatText = "TXT_PZB_HAUSRATVZGDSAT";
        public const string HausratVzgdSatTextValue = "$$PZB_HausratVzgdSat";
        public const string AndBeweglKoerperlGgstVzgdSatText = "TXT_PZB_ANDBEWEGLKOERPERLGGSTVZGDSAT";
        public const string AndBeweglKoerperlGgstVzgdSatTextValue = "$$PZB_AndBeweglKoerperlGgstVzgdSat";
        public const string AndGgst1312VzgdSatText = "TXT_PZB_ANDGGST1312VZGDSAT";
        public const string AndGgst1312VzgdSatTextValue = "$$PZB_AndGgst1312VzgdSat";
        public const string RechteVzgdSatText = "TXT_PZB_RECHTEVZGDSAT";
        public const string RechteVzgdSatTextValue = "$$PZB_RechteVzgdSat";
        /// <summary>
        /// The Verteilungsuebersicht total pair closes the VzgdSat group.
        /// </summary>
        public const string GesamtwertVerteilungsuebersichtMitStrichText = "TXT_PZB_GESAMTWERTVERTEILUNGSUEBERSICHTMITSTRICH";
        public const string GesamtwertVerteilungsuebersichtMitStrichTextValue = "$$PZB_GesamtwertVerteilungsuebersichtMitStrich";
        public const string GesamtwertVerteilungsuebersichtOhneStrichText = "TXT_PZB_GESAMTWERTVERTEILUNGSUEBERSICHTOHNESTRICH";
        public const string GesamtwertVerteilungsuebersichtOhneStrichTextValue = "$$PZB_GesamtwertVerteilungsuebersichtOhneStrich";
        /// <summary>
        /// Einzelerf lines exist only for Versicher and Renten. They are followed by the
        /// Gesamtzuwendung total pair, whose name matches the KopfZuwendungAusserhalbDesNachlasses
        /// heading.
        /// </summary>
        public const string VersicherEinzelerfText = "TXT_PZB_VERSICHEREINZELERF";
        public const string VersicherEinzelerfTextValue = "$$PZB_VersicherEinzelerf";
        public const string RentenEinzelerfText = "TXT_PZB_RENTENEINZELERF";
        public const string RentenEinzelerfTextValue = "$$PZB_RentenEinzelerf";
        public const string GesamtzuwendungAusserhalbDesNachlassesMitStrichText = "TXT_PZB_GESAMTZUWENDUNGAUSSERHALBDESNACHLASSESMITSTRICH";
        public const string GesamtzuwendungAusserhalbDesNachlassesMitStrichTextValue = "$$PZB_GesamtzuwendungAusserhalbDesNachlassesMitStrich";
        public const string GesamtzuwendungAusserhalbDesNachlassesOhneStrichText = "TXT_PZB_GESAMTZUWENDUNGAUSSERHALBDESNACHLASSESOHNESTRICH";
        public const string GesamtzuwendungAusserhalbDesNachlassesOhneStrichTextValue = "$$PZB_GesamtzuwendungAusserhalbDesNachlassesOhneStrich";
        /// <summary>
        /// The debt section opens with two title pairs. Its Schuld lines cover only the Grund,
        /// NiNoAnt and NoAnt triples plus AndBeweglKoerperlGgst, AndGgst1312 and Sonstige. There is
        /// no Luf, Betrieb or Abfind debt line.
        /// </summary>
        public const string TitelSchuldenAusDirektenVerfuegungenText = "TXT_PZB_TITELSCHULDENAUSDIREKTENVERFUEGUNGEN";
        public const string TitelSchuldenAusDirektenVerfuegungenTextValue = "$$PZB_TitelSchuldenAusDirektenVerfuegungen";
        public const string TitelSchuldenSatVzgdVmText = "TXT_PZB_TITELSCHULDENSATVZGDVM";
        public const string TitelSchuldenSatVzgdVmTextValue = "$$PZB_TitelSchuldenSatVzgdVm";
        public const string SchuldInlGrundVzgdSatVmText = "TXT_PZB_SCHULDINLGRUNDVZGDSATVM";
        public const string SchuldInlGrundVzgdSatVmTextValue = "$$PZB_SchuldInlGrundVzgdSatVm";
        public const string SchuldEuewrGrundVzgdSatVmText = "TXT_PZB_SCHULDEUEWRGRUNDVZGDSATVM";
        public const string SchuldEuewrGrundVzgdSatVmTextValue = "$$PZB_SchuldEuewrGrundVzgdSatVm";
        public const string SchuldAuslGrundVzgdSatVmText = "TXT_PZB_SCHULDAUSLGRUNDVZGDSATVM";
        public const string SchuldAuslGrundVzgdSatVmTextValue = "$$PZB_SchuldAuslGrundVzgdSatVm";
        public const string SchuldInlNiNoAntVzgdSatVmText = "TXT_PZB_SCHULDINLNINOANTVZGDSATVM";
        public const string SchuldInlNiNoAntVzgdSatVmTextValue = "$$PZB_SchuldInlNiNoAntVZGDSATVM";
        public const string SchuldEuewrNiNoAntVzgdSatVmText = "TXT_PZB_SCHULDEUEWRNINOANTVZGDSATVM";
        public const string SchuldEuewrNiNoAntVzgdSatVmTextValue = "$$PZB_SchuldEuewrNiNoAntVzgdSatVm";
        public const string SchuldAuslNiNoAntVzgdSatVmText = "TXT_PZB_SCHULDAUSLNINOANTVZGDSATVM";
        public const string SchuldAuslNiNoAntVzgdSatVmTextValue = "$$PZB_SchuldAuslNiNoAntVzgdSatVm";
        public const string SchuldInlNoAntVzgdSatVmText = "TXT_PZB_SCHULDINLNOANTVZGDSATVM";
        public const string SchuldInlNoAntVzgdSatVmTextValue = "$$PZB_SchuldInlNoAntVZGDSATVM";
        public const string SchuldEuewrNoAntVzgdSatVmText = "TXT_PZB_SCHULDEUEWRNOANTVZGDSATVM";
        public const string SchuldEuewrNoAntVzgdSatVmTextValue = "$$PZB_SchuldEuewrNoAntVzgdSatVm";
        public const string SchuldAuslNoAntVzgdSatVmText = "TXT_PZB_SCHULDAUSLNOANTVZGDSATVM";
        public const string SchuldAuslNoAntVzgdSatVmTextValue = "$$PZB_SchuldAuslNoAntVzgdSatVm";
        public const string SchuldAndBeweglKoerperlGgstVzgdSatVmText = "TXT_PZB_SCHULDANDBEWEGLKOERPERLGGSTVZGDSATVM";
        public const string SchuldAndBeweglKoerperlGgstVzgdSatVmTextValue = "$$PZB_SchuldAndBeweglKoerperlGgstVzgdSatVm";
        public const string SchuldAndGgst1312VzgdSatVmText = "TXT_PZB_SCHULDANDGGST1312VZGDSATVM";
        public const string SchuldAndGgst1312VzgdSatVmTextValue = "$$PZB_SchuldAndGgst1312VzgdSatVm";
        public const string SchuldSonstigeVzgdSatVmText = "TXT_PZB_SCHULDSONSTIGEVZGDSATVM";
        public const string SchuldSonstigeVzgdSatVmTextValue = "$$PZB_SchuldSonstigeVzgdSatVm";
        /// <summary>
        /// Lasten has no Schuld prefix but still ends in VzgdSatVm. It is the last line of the debt
        /// group, before that group's total pair.
        /// </summary>
        public const string LastenVzgdSatVmText = "TXT_PZB_LASTENVZGDSATVM";
        public const string LastenVzgdSatVmTextValue = "$$PZB_LastenVzgdSatVm";
        public const string GesamtwertSchuldenAusDirekterVerfuegungMitStrichText = "TXT_PZB_GESAMTWERTSCHULDENAUSDIREKTERVERFUEGUNGMITSTRICH";
        public const string GesamtwertSchuldenAusDirekterVerfuegungMitStrichTextValue = "$$PZB_GesamtwertSchuldenAusDirekterVerfuegungMitStrich";
        public const string GesamtwertSchuldenAusDirekterVerfuegungOhneStrichText = "TXT_PZB_GESAMTWERTSCHULDENAUSDIREKTERVERFUEGUNGOHNESTRICH";
        public const string GesamtwertSchuldenAusDirekterVerfuegungOhneStrichTextValue = "$$PZB_GesamtwertSchuldenAusDirekterVerfuegungohneStrich";
        /// <summary>
        /// Special acquisitions cover Zugewinn, Pflichtteil and other individually recorded
        /// acquisitions, followed by their total pair.
        /// </summary>
        public const string TitelBesondereErwerbeText = "TXT_PZB_TITELBESONDEREERWERBE";
        public const string TitelBesondereErwerbeTextValue = "$$PZB_TitelBesondereErwerbe";
        public const string GueterrechtlicherZugewinnText = "TXT_PZB_GUETERRECHTLICHERZUGEWINN";
        public const string GueterrechtlicherZugewinnTextValue = "$$PZB_GueterrechtlicherZugewinn";
        public const string GeltendGemachterPflichtteilText = "TXT_PZB_GELTEND_GEMACHTER_PFLICHTTEIL";
        public const string GeltendGemachterPflichtteilTextValue = "$$PZB_Geltend_gemachter_Pflichtteil";
        public const string SonstigeErwerbeEinzelerfText = "TXT_PZB_SONSTIGEERWERBEEINZELERF";
        public const string SonstigeErwerbeEinzelerfTextValue = "$$PZB_SonstigeErwerbeEinzelerf";
        public const string GesamtwertBesondereErwerbeMitStrichText = "TXT_PZB_GESAMTWERTBESONDEREERWERBEMITSTRICH";
        public const string GesamtwertBesondereErwerbeMitStrichTextValue = "$$PZB_GesamtwertBesondereErwerbeMitStrich";
        public const string GesamtwertBesondereErwerbeOhneStrichText = "TXT_PZB_GESAMTWERTBESONDEREERWERBEOHNESTRICH";
        public const string GesamtwertBesondereErwerbeOhneStrichTextValue = "$$PZB_GesamtwertBesondereErwerbeOhneStrich";
        /// <summary>
        /// These lines cover what the heir must provide: the Bel bequest and the Auflagen to be
        /// performed, with their own total pair. The group mirrors the Beg acquisitions in the
        /// bequest section.
        /// </summary>
        public const string TitelVomErwerberZuErfuellendeVermaechtnisseAuflagenText = "TXT_PZB_TITELVOMERWERBERZUERFUELLENDEVERMAECHTNISSEAUFLAGEN";
        public const string TitelVomErwerberZuErfuellendeVermaechtnisseAuflagenTextValue = "$$PZB_TitelVomErwerberZuErfuellendeVermaechtnisseAuflagen";
        public const string BelAndVermaechtText = "TXT_PZB_BELANDVERMAECHT";
        public const string BelAndVermaechtTextValue = "$$PZB_BelAndVermaecht";
        public const string ZuLeistendeAuflagenText = "TXT_PZB_ZULEISTENDEAUFLAGEN";
        public const string ZuLeistendeAuflagenTextValue = "$$PZB_ZuLeistendeAuflagen";
        public const string GesamtwertBelVermaechtUndAuflagenMitStrichText = "TXT_PZB_GESAMTWERTBELVERMAECHTUNDAUFLAGENMITSTRICH";
        public const string GesamtwertBelVermaechtUndAuflagenMitStrichTextValue = "$$PZB_GesamtwertBelVermaechtUndAuflagenMitStrich";
        public const string GesamtwertBelVermaechtUndAuflagenOhneStrichText = "TXT_PZB_GESAMTWERTBELVERMAECHTUNDAUFLAGENOHNESTRICH";
        public const string GesamtwertBelVermaechtUndAuflagenOhneStrichTextValue = "$$PZB_GesamtwertBelVermaechtUndAuflagenOhneStrich";
        /// <summary>
        /// The special-expenses section has one title, one line and a MitStrich/OhneStrich pair. It
        /// is the only doubled pair here without a Gesamtwert or Gesamtzuwendung prefix.
        /// </summary>
        public const string TitelBesondereAufwendungenDesErwerbersText = "TXT_PZB_TITELBESONDEREAUFWENDUNGENDESERWERBERS";
        public const string TitelBesondereAufwendungenDesErwerbersTextValue = "$$PZB_TitelBesondereAufwendungenDesErwerbers";
        public const string BesondereAufwendungenText = "TXT_PZB_BESONDEREAUFWENDUNGEN";
        public const string BesondereAufwendungenTextValue = "$$PZB_BesondereAufwendungen";
        public const string BesondereAufwendungenMitStrichText = "TXT_PZB_BESONDEREAUFWENDUNGENMITSTRICH";
        public const string BesondereAufwendungenMitStrichTextValue = "$$PZB_BesondereAufwendungenMitStrich";
        public const string BesondereAufwendungenOhneStrichText = "TXT_PZB_BESONDEREAUFWENDUNGENOHNESTRICH";
        public const string BesondereAufwendungenOhneStrichTextValue = "$$PZB_BesondereAufwendungenOhneStrich";
        /// <summary>
        /// These two constants hold exactly the same strings as SchuldSonstigeVzgdSatVmText and its
        /// value in the debt group, so both names give the same key and placeholder.
        /// </summary>
        public const string SonstigeSchuldenVzgdSatVmText = "TXT_PZB_SCHULDSONSTIGEVZGDSATVM";
        public const string SonstigeSchuldenVzgdSatVmTextValue = "$$PZB_SchuldSonstigeVzgdSatVm";
    }
}
