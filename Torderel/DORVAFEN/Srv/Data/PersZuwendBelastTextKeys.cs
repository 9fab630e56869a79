/*
 * Supplies, as compile-time string constants, the key and the placeholder for each line of the
 * heir's burden-and-gift report. Each pair has a key of the form TXT_PZB_ plus the name in upper
 * case, and a value of the form $$PZB_ plus the name with its mixed-case spelling kept. The class
 * holds no state and no logic, so no call order applies. Callers pick a pair by constant name,
 * which makes the names the contract and the strings the data that travels. Entries are grouped by
 * report section: headers, share, legacies, dispositions, debts, special acquisitions, burdens and
 * expenses.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// The class is static and has only const members, so it cannot be instantiated and needs no
    /// initialisation. C# copies const values into each consuming assembly at compile time, so a
    /// changed string here reaches other assemblies only after they are rebuilt.
    /// </summary>
    public static class PersZuwendBelastTextKeys
    {

        /// <summary>
        /// Every pair below is built the same way, shown here on this entry. Strip the Text suffix
        /// to get KopfAnteilDesErwerbersAmNachlass. Upper-case it and prefix TXT_PZB_ to form the
        /// key. Prefix $$PZB_ to the unchanged name to form the value. New entries built this way
        /// can still be told apart by prefix alone.
        /// </summary>
        public const string KopfAnteilDesErwerbersAmNachlassText = "TXT_PZB_KOPFANTEILDESERWERBERSAMNACHLASS";
        /// <summary>
        /// In this class every Text constant starts with TXT_PZB_ and every TextValue constant
        /// starts with $$PZB_, so the two strings of a pair never share a prefix.
        /// </summary>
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
        /// KopfNettoerwerb is the only header with no matching Titel, detail or Gesamtwert entry
        /// anywhere in this class.
        /// </summary>
        public const string KopfNettoerwerbText = "TXT_PZB_KOPFNETTOERWERB";
        public const string KopfNettoerwerbTextValue = "$$PZB_KopfNettoerwerb";

        /// <summary>
        /// The first section has a title followed by three rows in a fixed order: the quota, the
        /// estate to be distributed after the quota, and the heir's share after the quota.
        /// </summary>
        public const string TitelAnteilDesErwerbersAmNachlassText = "TXT_PZB_TITELANTEILDESERWERBERSAMNACHLASS";
        public const string TitelAnteilDesErwerbersAmNachlassTextValue = "$$PZB_TitelAnteilDesErwerbersAmNachlass";

        public const string QuoteErwerberText = "TXT_PZB_QUOTEERWERBER";
        public const string QuoteErwerberTextValue = "$$PZB_QuoteErwerber";

        public const string NachErbquoteZuVerteilenderNachlassText = "TXT_PZB_NACHERBQUOTEZUVERTEILENDERNACHLASS";
        public const string NachErbquoteZuVerteilenderNachlassTextValue = "$$PZB_NachErbquoteZuVerteilenderNachlass";

        /// <summary>
        /// Only the label keys for the share live here; the quota and share figures themselves are
        /// not defined in this class.
        /// </summary>
        public const string AnteilDesErwerbersNachQuoteText = "TXT_PZB_ANTEILDESERWERBERSNACHQUOTE";
        public const string AnteilDesErwerbersNachQuoteTextValue = "$$PZB_AnteilDesErwerbersNachQuote";


        /// <summary>
        /// The category list that starts here, with the Vm suffix, reappears from InlLufVzgdSat on
        /// with the VzgdSat suffix, in the same order and with the same members. A category added
        /// to one list but not the other leaves that section without a key for it.
        /// </summary>
        public const string TitelErwerbeAusVermaechtnissenText = "TXT_PZB_TITELERWERBEAUSVERMAECHTNISSEN";
        public const string TitelErwerbeAusVermaechtnissenTextValue = "$$PZB_TitelErwerbeAusVermaechtnissen";

        /// <summary>
        /// Luf, Grund, Betrieb, NiNoAnt and NoAnt each come in Inl, Euewr and Ausl variants, always
        /// in that order. That gives fifteen regional rows, plus two Abfind rows, before the
        /// unsplit categories.
        /// </summary>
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

        public const string InlBetriebVmText = "TXT_PZB_INLBETRIEBVM";
        public const string InlBetriebVmTextValue = "$$PZB_InlBetriebVm";

        public const string EuewrBetriebVmText = "TXT_PZB_EUEWRBETRIEBVM";
        public const string EuewrBetriebVmTextValue = "$$PZB_EuewrBetriebVm";

        public const string AuslBetriebVmText = "TXT_PZB_AUSLBETRIEBVM";
        public const string AuslBetriebVmTextValue = "$$PZB_AuslBetriebVm";

        /// <summary>
        /// Abfind exists only for Betrieb and NiNoAnt, as a fourth row after their three regional
        /// rows. Luf, Grund and NoAnt have no Abfind entry in either category list.
        /// </summary>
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
        /// From Wertpapi to Rechte the categories have no regional split, so each gets a single
        /// pair, ten in all.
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


        public const string AndGgst1312VmText = "TXT_PZB_ANDGGST1312VM";
        public const string AndGgst1312VmTextValue = "$$PZB_AndGgst1312Vm";


        public const string RechteVmText = "TXT_PZB_RECHTEVM";
        public const string RechteVmTextValue = "$$PZB_RechteVm";

        /// <summary>
        /// Every section total in this class is keyed twice, once MitStrich and once OhneStrich.
        /// The one exception is GesamtwertBesondereAufwendungen at the end, which has a single
        /// pair.
        /// </summary>
        public const string GesamtwertSachvermaechtMitStrichText = "TXT_PZB_GESAMTWERTSACHVERMAECHTMITSTRICH";
        public const string GesamtwertSachvermaechtMitStrichTextValue = "$$PZB_GesamtwertSachvermaechtMitStrich";

        public const string GesamtwertSachvermaechtOhneStrichText = "TXT_PZB_GESAMTWERTSACHVERMAECHTOHNESTRICH";
        public const string GesamtwertSachvermaechtOhneStrichTextValue = "$$PZB_GesamtwertSachvermaechtOhneStrich";

        /// <summary>
        /// BegAndVermaecht and ErwerbeAusAuflagen come after the Sachvermaecht totals and before
        /// the GesamtwertBegVermaechtUndAuflagen totals. The legacy section therefore has two total
        /// pairs: one after the category rows and one after these two rows.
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
        /// This is the title of the disposition section. TitelSatVzgdSumme follows directly as a
        /// sub-title for the VzgdSat rows, which end in the GesamtwertVerteilungsuebersicht totals
        /// rather than in a total named after this title.
        /// </summary>
        public const string TitelZuwendungenAusVerfuegungenText = "TXT_PZB_TITELZUWENDUNGENAUSVERFUEGUNGEN";
        public const string TitelZuwendungenAusVerfuegungenTextValue = "$$PZB_TitelZuwendungenAusVerfuegungen";

        public const string TitelSatVzgdSummeText = "TXT_PZB_TITELSATVZGDSUMME";
        public const string TitelSatVzgdSummeTextValue = "$$PZB_TitelSatVzgdSumme";


        /// <summary>
        /// These are the same categories in the same order as the Vm list, with Vm replaced by
        /// VzgdSat. For example, InlGrundVm becomes InlGrundVzgdSat, with key
        /// TXT_PZB_INLGRUNDVZGDSAT and value $$PZB_InlGrundVzgdSat.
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

        /// <summary>
        /// As in the Vm list, Abfind rows follow only the Betrieb and NiNoAnt groups.
        /// </summary>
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
        /// These totals close the VzgdSat rows, and the Einzelerf rows follow them. Rows placed
        /// after this pair do not fall under it by position.
        /// </summary>
        public const string GesamtwertVerteilungsuebersichtMitStrichText = "TXT_PZB_GESAMTWERTVERTEILUNGSUEBERSICHTMITSTRICH";
        public const string GesamtwertVerteilungsuebersichtMitStrichTextValue = "$$PZB_GesamtwertVerteilungsuebersichtMitStrich";

        public const string GesamtwertVerteilungsuebersichtOhneStrichText = "TXT_PZB_GESAMTWERTVERTEILUNGSUEBERSICHTOHNESTRICH";
        public const string GesamtwertVerteilungsuebersichtOhneStrichTextValue = "$$PZB_GesamtwertVerteilungsuebersichtOhneStrich";

        /// <summary>
        /// Versicher and Renten appear a third time here, with the Einzelerf suffix, outside the
        /// VzgdSat list and before the GesamtzuwendungAusserhalbDesNachlasses totals. Apart from
        /// SonstigeErwerbeEinzelerf further down, they are the only entries with that suffix.
        /// </summary>
        public const string VersicherEinzelerfText = "TXT_PZB_VERSICHEREINZELERF";
        public const string VersicherEinzelerfTextValue = "$$PZB_VersicherEinzelerf";


        public const string RentenEinzelerfText = "TXT_PZB_RENTENEINZELERF";
        public const string RentenEinzelerfTextValue = "$$PZB_RentenEinzelerf";

        /// <summary>
        /// This total pair ends the part that began with TitelZuwendungenAusVerfuegungen, after the
        /// VzgdSat totals and the two Einzelerf rows. Its name matches the
        /// KopfZuwendungAusserhalbDesNachlasses header near the top.
        /// </summary>
        public const string GesamtzuwendungAusserhalbDesNachlassesMitStrichText = "TXT_PZB_GESAMTZUWENDUNGAUSSERHALBDESNACHLASSESMITSTRICH";
        public const string GesamtzuwendungAusserhalbDesNachlassesMitStrichTextValue = "$$PZB_GesamtzuwendungAusserhalbDesNachlassesMitStrich";

        public const string GesamtzuwendungAusserhalbDesNachlassesOhneStrichText = "TXT_PZB_GESAMTZUWENDUNGAUSSERHALBDESNACHLASSESOHNESTRICH";
        public const string GesamtzuwendungAusserhalbDesNachlassesOhneStrichTextValue = "$$PZB_GesamtzuwendungAusserhalbDesNachlassesOhneStrich";

        /// <summary>
        /// The debt section has a title, then the sub-title TitelSchuldenSatVzgdVm, then rows named
        /// Schuld plus a VzgdSat category plus Vm.
        /// </summary>
        public const string TitelSchuldenAusDirektenVerfuegungenText = "TXT_PZB_TITELSCHULDENAUSDIREKTENVERFUEGUNGEN";
        public const string TitelSchuldenAusDirektenVerfuegungenTextValue = "$$PZB_TitelSchuldenAusDirektenVerfuegungen";

        public const string TitelSchuldenSatVzgdVmText = "TXT_PZB_TITELSCHULDENSATVZGDVM";
        public const string TitelSchuldenSatVzgdVmTextValue = "$$PZB_TitelSchuldenSatVzgdVm";

        /// <summary>
        /// Only Grund, NiNoAnt and NoAnt get regional debt rows, each in Inl, Euewr and Ausl order.
        /// Luf, Betrieb and both Abfind variants have no Schuld entry in this class.
        /// </summary>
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
               

        /// <summary>
        /// Of the unsplit categories, only AndBeweglKoerperlGgst and AndGgst1312 have debt rows.
        /// Wertpapi through Hausrat, and Rechte, have none.
        /// </summary>
        public const string SchuldAndBeweglKoerperlGgstVzgdSatVmText = "TXT_PZB_SCHULDANDBEWEGLKOERPERLGGSTVZGDSATVM";
        public const string SchuldAndBeweglKoerperlGgstVzgdSatVmTextValue = "$$PZB_SchuldAndBeweglKoerperlGgstVzgdSatVm";

        public const string SchuldAndGgst1312VzgdSatVmText = "TXT_PZB_SCHULDANDGGST1312VZGDSATVM";
        public const string SchuldAndGgst1312VzgdSatVmTextValue = "$$PZB_SchuldAndGgst1312VzgdSatVm";

        /// <summary>
        /// The constant name starts with SonstigeSchulden, but both strings start with
        /// SchuldSonstige. A search for the key text therefore will not find this constant by its
        /// word order.
        /// </summary>
        public const string SonstigeSchuldenVzgdSatVmText = "TXT_PZB_SCHULDSONSTIGEVZGDSATVM";
        public const string SonstigeSchuldenVzgdSatVmTextValue = "$$PZB_SchuldSonstigeVzgdSatVm";

        /// <summary>
        /// LastenVzgdSatVm is the last row before the debt totals. It is the only row in this group
        /// whose strings contain neither Schuld nor SchuldSonstige.
        /// </summary>
        public const string LastenVzgdSatVmText = "TXT_PZB_LASTENVZGDSATVM";
        public const string LastenVzgdSatVmTextValue = "$$PZB_LastenVzgdSatVm";

        /// <summary>
        /// These totals spell the name as DirekterVerfuegung in the singular, while the section
        /// title uses DirektenVerfuegungen. Searches must therefore cover both spellings.
        /// </summary>
        public const string GesamtwertSchuldenAusDirekterVerfuegungMitStrichText = "TXT_PZB_GESAMTWERTSCHULDENAUSDIREKTERVERFUEGUNGMITSTRICH";
        public const string GesamtwertSchuldenAusDirekterVerfuegungMitStrichTextValue = "$$PZB_GesamtwertSchuldenAusDirekterVerfuegungMitStrich";

        public const string GesamtwertSchuldenAusDirekterVerfuegungOhneStrichText = "TXT_PZB_GESAMTWERTSCHULDENAUSDIREKTERVERFUEGUNGOHNESTRICH";
        public const string GesamtwertSchuldenAusDirekterVerfuegungOhneStrichTextValue = "$$PZB_GesamtwertSchuldenAusDirekterVerfuegungohneStrich";

        /// <summary>
        /// The special-acquisition section has three rows, Zugewinn, Pflichtteil and
        /// SonstigeErwerbeEinzelerf, followed by a MitStrich/OhneStrich total pair.
        /// </summary>
        public const string TitelBesondereErwerbeText = "TXT_PZB_TITELBESONDEREERWERBE";
        public const string TitelBesondereErwerbeTextValue = "$$PZB_TitelBesondereErwerbe";

        public const string GueterrechtlicherZugewinnText = "TXT_PZB_GUETERRECHTLICHERZUGEWINN";
        public const string GueterrechtlicherZugewinnTextValue = "$$PZB_GueterrechtlicherZugewinn";

        /// <summary>
        /// Unlike every other key here, this one separates its words with underscores. Upper-casing
        /// the constant name by the pattern at the top of the class does not produce it.
        /// </summary>
        public const string GeltendGemachterPflichtteilText = "TXT_PZB_GELTEND_GEMACHTER_PFLICHTTEIL";
        public const string GeltendGemachterPflichtteilTextValue = "$$PZB_GeltendGemachterPflichtteil";

        public const string SonstigeErwerbeEinzelerfText = "TXT_PZB_SONSTIGEERWERBEEINZELERF";
        public const string SonstigeErwerbeEinzelerfTextValue = "$$PZB_SonstigeErwerbeEinzelerf";

        public const string GesamtwertBesondereErwerbeMitStrichText = "TXT_PZB_GESAMTWERTBESONDEREERWERBEMITSTRICH";
        public const string GesamtwertBesondereErwerbeMitStrichTextValue = "$$PZB_GesamtwertBesondereErwerbeMitStrich";

        public const string GesamtwertBesondereErwerbeOhneStrichText = "TXT_PZB_GESAMTWERTBESONDEREERWERBEOHNESTRICH";
        public const string GesamtwertBesondereErwerbeOhneStrichTextValue = "$$PZB_GesamtwertBesondereErwerbeOhneStrich";

        /// <summary>
        /// This is the title of the section for what the heir must fulfil. Its rows mirror
        /// BegAndVermaecht and ErwerbeAusAuflagen from the legacy section, with the Bel prefix and
        /// the ZuLeistende wording.
        /// </summary>
        public const string TitelVomErwerberZuErfuellendeVermaechtnisseAuflagenText = "TXT_PZB_TITELVOMERWERBERZUERFUELLENDEVERMAECHTNISSEAUFLAGEN";
        public const string TitelVomErwerberZuErfuellendeVermaechtnisseAuflagenTextValue = "$$PZB_TitelVomErwerberZuErfuellendeVermaechtnisseAuflagen";

        /// <summary>
        /// The prefixes Bel here and Beg in the legacy section differ by a single letter. When
        /// copying an entry between the two groups, check the constant name as well as both
        /// strings.
        /// </summary>
        public const string BelAndVermaechtText = "TXT_PZB_BELANDVERMAECHT";
        public const string BelAndVermaechtTextValue = "$$PZB_BelAndVermaecht";

        public const string ZuLeistendeAuflagenText = "TXT_PZB_ZULEISTENDEAUFLAGEN";
        public const string ZuLeistendeAuflagenTextValue = "$$PZB_ZuLeistendeAuflagen";

        /// <summary>
        /// This total pair mirrors GesamtwertBegVermaechtUndAuflagen, with Bel in place of Beg in
        /// the name and in both strings.
        /// </summary>
        public const string GesamtwertBelVermaechtUndAuflagenMitStrichText = "TXT_PZB_GESAMTWERTBELVERMAECHTUNDAUFLAGENMITSTRICH";
        public const string GesamtwertBelVermaechtUndAuflagenMitStrichTextValue = "$$PZB_GesamtwertBelVermaechtUndAuflagenMitStrich";

        public const string GesamtwertBelVermaechtUndAuflagenOhneStrichText = "TXT_PZB_GESAMTWERTBELVERMAECHTUNDAUFLAGENOHNESTRICH";
        public const string GesamtwertBelVermaechtUndAuflagenOhneStrichTextValue = "$$PZB_GesamtwertBelVermaechtUndAuflagenOhneStrich";

        /// <summary>
        /// The last section has one title, one row and one total. Its total is the only one in the
        /// class without MitStrich and OhneStrich variants.
        /// </summary>
        public const string TitelBesondereAufwendungenDesErwerbersText = "TXT_PZB_TITELBESONDEREAUFWENDUNGENDESERWERBERS";
        public const string TitelBesondereAufwendungenDesErwerbersTextValue = "$$PZB_TitelBesondereAufwendungenDesErwerbers";

        public const string BesondereAufwendungenText = "TXT_PZB_BESONDEREAUFWENDUNGEN";
        public const string BesondereAufwendungenTextValue = "$$PZB_BesondereAufwendungen";

        public const string GesamtwertBesondereAufwendungenText = "TXT_PZB_GESAMTWERTBESONDEREAUFWENDUNGEN";
        public const string GesamtwertBesondereAufwendungenTextValue = "$$PZB_GesamtwertBesondereAufwendungen";

    }
}
