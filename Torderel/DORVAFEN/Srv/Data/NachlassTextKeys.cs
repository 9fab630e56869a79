/*
 * Supplies paired keys for the report that lays out the estate calculation. Each ...Text constant
 * is an upper-case TXT_NL_ key, and each ...TextValue is the $$ placeholder that goes with it. The
 * pairs are declared in report order: the total asset value, then the net value, then the value to
 * distribute by inheritance share, closing with two Hinweis notes. Most line items have a value
 * key of the same stem in NachlassKeys.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	/// <summary>
	/// The two halves of a pair belong together, so change them together. As in NachlassKeys, the
	/// constants are compiled into callers, so a changed string takes effect only after every
	/// dependent assembly is rebuilt.
	/// </summary>
	public static class NachlassTextKeys
	{
		/// <summary>
		/// The three TitelBerechnung pairs head the three calculations, in order: total, net and
		/// distributable value.
		/// </summary>
		public const string TitelBerechnungGesamtwertDesVermoegensText = "TXT_NL_TITELBERECHNUNGGESAMTWERTDESVERMOEGENS";
		public const string TitelBerechnungGesamtwertDesVermoegensTextValue = "$$NL_TitelBerechnungGesamtwertDesVermoegens";

		public const string TitelBerechnungNettowertDesNachlassesText = "TXT_NL_TITELBERECHNUNGNETTOWERTDESNACHLASSES";
		public const string TitelBerechnungNettowertDesNachlassesTextValue = "$$NL_TitelBerechnungNettowertDesNachlasses";

		public const string TitelBerechnungNachErbquoteZuVerteilenderNachlassText = "TXT_NL_BERECHNUNGNACHERBQUOTEZUVERTEILENDERNACHLASS";
		public const string TitelBerechnungNachErbquoteZuVerteilenderNachlassTextValue = "$$NL_BerechnungNachErbquoteZuVerteilenderNachlass";

		/// <summary>
		/// Asset lines follow, one pair per asset group in NachlassKeys. Hausrat comes before
		/// Edelmet here, the reverse of NachlassKeys, which changes nothing because only the
		/// strings matter.
		/// </summary>
		public const string InlLufText = "TXT_NL_INLLUF";
		public const string InlLufTextValue = "$$NL_InlLuf";

		public const string EuewrLufText = "TXT_NL_EUEWRLUF";
		public const string EuewrLufTextValue = "$$NL_EuewrLuf";

		public const string AuslLufText = "TXT_NL_AUSLLUF";
		public const string AuslLufTextValue = "$$NL_AuslLuf";

		public const string InlGrundText = "TXT_NL_INLGRUND";
		public const string InlGrundTextValue = "$$NL_InlGrund";

		public const string EuewrGrundText = "TXT_NL_EUEWRGRUND";
		public const string EuewrGrundTextValue = "$$NL_EuewrGrund";

		public const string AuslGrundText = "TXT_NL_AUSLGRUND";
		public const string AuslGrundTextValue = "$$NL_AuslGrund";

		public const string InlBetriebText = "TXT_NL_INLBETRIEB";
		public const string InlBetriebTextValue = "$$NL_InlBetrieb";

		public const string EuewrBetriebText = "TXT_NL_EUEWRBETRIEB";
		public const string EuewrBetriebTextValue = "$$NL_EuewrBetrieb";

		public const string AuslBetriebText = "TXT_NL_AUSLBETRIEB";
		public const string AuslBetriebTextValue = "$$NL_AuslBetrieb";

		/// <summary>
		/// Abfind lines appear only for Betrieb and NiNoAnt, matching the Abfind keys in
		/// NachlassKeys.
		/// </summary>
		public const string AbfindBetriebText = "TXT_NL_ABFINDBETRIEB";
		public const string AbfindBetriebTextValue = "$$NL_AbfindBetrieb";

		public const string InlNiNoAntText = "TXT_NL_INLNINOANT";
		public const string InlNiNoAntTextValue = "$$NL_InlNiNoAnt";

		public const string EuewrNiNoAntText = "TXT_NL_EUEWRNINOANT";
		public const string EuewrNiNoAntTextValue = "$$NL_EuewrNiNoAnt";

		public const string AuslNiNoAntText = "TXT_NL_AUSLNINOANT";
		public const string AuslNiNoAntTextValue = "$$NL_AuslNiNoAnt";

		public const string AbfindNiNoAntText = "TXT_NL_ABFINDNINOANT";
		public const string AbfindNiNoAntTextValue = "$$NL_AbfindNiNoAnt";

		public const string InlNoAntText = "TXT_NL_INLNOANT";
		public const string InlNoAntTextValue = "$$NL_InlNoAnt";

		public const string EuewrNoAntText = "TXT_NL_EUEWRNOANT";
		public const string EuewrNoAntTextValue = "$$NL_EuewrNoAnt";

		public const string AuslNoAntText = "TXT_NL_AUSLNOANT";
		public const string AuslNoAntTextValue = "$$NL_AuslNoAnt";

		/// <summary>
		/// Securities get a single line, although NachlassKeys also has separate Inl and Ausl
		/// securities keys.
		/// </summary>
		public const string WertpapiText = "TXT_NL_WERTPAPI";
		public const string WertpapiTextValue = "$$NL_Wertpapi";

		public const string KapforderText = "TXT_NL_KAPFORDER";
		public const string KapforderTextValue = "$$NL_Kapforder";

		public const string VersicherText = "TXT_NL_VERSICHER";
		public const string VersicherTextValue = "$$NL_Versicher";

		public const string RentenText = "TXT_NL_RENTEN";
		public const string RentenTextValue = "$$NL_Renten";

		public const string ZahlmitText = "TXT_NL_ZAHLMIT";
		public const string ZahlmitTextValue = "$$NL_Zahlmit";

		public const string HausratText = "TXT_NL_HAUSRAT";
		public const string HausratTextValue = "$$NL_Hausrat";

		public const string EdelmetText = "TXT_NL_EDELMET";
		public const string EdelmetTextValue = "$$NL_Edelmet";

		public const string AndBeweglKoerperlGgstText = "TXT_NL_ANDBEWEGLKOERPERLGGST";
		public const string AndBeweglKoerperlGgstTextValue = "$$NL_AndBeweglKoerperlGgst";

		/// <summary>
		/// AndGgst1312 keeps its digits in both key and placeholder. Its neighbour uses the
		/// AndBeweglKoerperlGgst stem, which NachlassKeys maps to a string containing 1311.
		/// </summary>
		public const string AndGgst1312Text = "TXT_NL_ANDGGST1312";
		public const string AndGgst1312TextValue = "$$NL_AndGgst1312";

		public const string RechteText = "TXT_NL_RECHTE";
		public const string RechteTextValue = "$$NL_Rechte";

		/// <summary>
		/// These pairs frame the asset lines and match GesamtwertVermVw and UebrVermVw in
		/// NachlassKeys.
		/// </summary>
		public const string TitelGesamtwertVermText = "TXT_NL_TITEL_WERTVERMOEGEN";
		public const string TitelGesamtwertVermTextValue = "$$NL_Titel_WertVermoegen";

		public const string EndeGesamtwertVermText = "TXT_NL_GESAMTWERTVERM";
		public const string EndeGesamtwertVermTextValue = "$$NL_GesamtwertVerm";

		public const string TitelUebrVermText = "TXT_NL_UEBRVERM";
		public const string TitelUebrVermTextValue = "$$NL_UebrVerm";

		/// <summary>
		/// The net-value section opens with its own title and then the Erblasserschulden block. Its
		/// debt lines mirror the NachlassKeys debt keys, so it has none for Luf or Betrieb either.
		/// </summary>
		public const string TitelNettowertDesNachlassesText = "TXT_NL_TITELNETTOWERTDESNACHLASSES";
		public const string TitelNettowertDesNachlassesTextValue = "$$NL_TitelNettowertDesNachlasses";

		public const string TitelErblasserschuldenText = "TXT_NL_TITELERBLASSERSCHULDEN";
		public const string TitelErblasserschuldenTextValue = "$$NL_TitelErblasserschulden";

		public const string SchuldInlGrundText = "TXT_NL_SCHULDINLGRUND";
		public const string SchuldInlGrundTextValue = "$$NL_SchuldInlGrund";

		public const string SchuldEuewrGrundText = "TXT_NL_SCHULDEUEWRGRUND";
		public const string SchuldEuewrGrundTextValue = "$$NL_SchuldEuewrGrund";

		public const string SchuldAuslGrundText = "TXT_NL_SCHULDAUSLGRUND";
		public const string SchuldAuslGrundTextValue = "$$NL_SchuldAuslGrund";

		public const string SchuldInlNiNoAntText = "TXT_NL_SCHULDINLNINOANT";
		public const string SchuldInlNiNoAntTextValue = "$$NL_SchuldInlNiNoAnt";

		public const string SchuldEuewrNiNoAntText = "TXT_NL_SCHULDEUEWRNINOANT";
		public const string SchuldEuewrNiNoAntTextValue = "$$NL_SchuldEuewrNiNoAnt";

		public const string SchuldAuslNiNoAntText = "TXT_NL_SCHULDAUSLNINOANT";
		public const string SchuldAuslNiNoAntTextValue = "$$NL_SchuldAuslNiNoAnt";

		public const string SchuldInlNoAntText = "TXT_NL_SCHULDINLNOANT";
		public const string SchuldInlNoAntTextValue = "$$NL_SchuldInlNoAnt";

		public const string SchuldEuewrNoAntText = "TXT_NL_SCHULDEUEWRNOANT";
		public const string SchuldEuewrNoAntTextValue = "$$NL_SchuldEuewrNoAnt";

		public const string SchuldAuslNoAntText = "TXT_NL_SCHULDAUSLNOANT";
		public const string SchuldAuslNoAntTextValue = "$$NL_SchuldAuslNoAnt";

		public const string SchuldAndBeweglKoerperlGgstText = "TXT_NL_SCHULDANDBEWEGLKOERPERLGGST";
		public const string SchuldAndBeweglKoerperlGgstTextValue = "$$NL_SchuldAndBeweglKoerperlGgst";

		public const string SchuldAndGgst1312Text = "TXT_NL_SCHULDANDGGST1312";
		public const string SchuldAndGgst1312TextValue = "$$NL_SchuldAndGgst1312";

		public const string SchuldSonstigeText = "TXT_NL_SCHULDSONSTIGE";
		public const string SchuldSonstigeTextValue = "$$NL_SchuldSonstige";

		public const string LastenText = "TXT_NL_LASTEN";
		public const string LastenTextValue = "$$NL_Lasten";

		/// <summary>
		/// The debt block closes with two distinct pairs, Ende and Ende2, each with its own key and
		/// placeholder.
		/// </summary>
		public const string EndeErblasserschuldenText = "TXT_NL_ENDEERBLASSERSCHULDEN";
		public const string EndeErblasserschuldenTextValue = "$$NL_EndeErblasserschulden";

		public const string EndeErblasserschulden2Text = "TXT_NL_ENDEERBLASSERSCHULDEN2";
		public const string EndeErblasserschulden2TextValue = "$$NL_EndeErblasserschulden2";

		/// <summary>
		/// VorlNettowert sits between the debts and the costs and matches
		/// VorlNettowertDesNachlassesVw.
		/// </summary>
		public const string VorlNettowertDesNachlassesText = "TXT_NL_VORLNETTOWERTDESNACHLASSES";
		public const string VorlNettowertDesNachlassesTextValue = "$$NL_VorlNettowertDesNachlasses";

		/// <summary>
		/// The Erbfallkosten block nests a Bestattungskosten title inside its own title. Its five
		/// cost lines match the five cost inputs in NachlassKeys, and the ErfassteErbfallkosten
		/// pair matches ErfassteErbfallkostenVw.
		/// </summary>
		public const string TitelErbfallkostenText = "TXT_NL_TITELERBFALLKOSTEN";
		public const string TitelErbfallkostenTextValue = "$$NL_TitelErbfallkosten";

		public const string TitelBestattungskostenText = "TXT_NL_TITELBESTATTUNGSKOSTEN";
		public const string TitelBestattungskostenTextValue = "$$NL_TitelBestattungskosten";

		public const string BestattungskostenText = "TXT_NL_BESTATTUNGSKOSTEN";
		public const string BestattungskostenTextValue = "$$NL_Bestattungskosten";

		public const string GrabdenkmalText = "TXT_NL_GRABDENKMAL";
		public const string GrabdenkmalTextValue = "$$NL_Grabdenkmal";

		public const string GrabpflegeText = "TXT_NL_GRABPFLEGE";
		public const string GrabpflegeTextValue = "$$NL_Grabpflege";

		public const string NachlasskostenText = "TXT_NL_NACHLASSKOSTEN";
		public const string NachlasskostenTextValue = "$$NL_Nachlasskosten";

		public const string KostenersatzText = "TXT_NL_KOSTENERSATZ";
		public const string KostenersatzTextValue = "$$NL_Kostenersatz";

		public const string ErfassteErbfallkostenText = "TXT_NL_ERFASSTEERBFALLKOSTEN";
		public const string ErfassteErbfallkostenTextValue = "$$NL_ErfassteErbfallkosten";

		public const string EndeErbfallkostenText = "TXT_NL_ENDEERBFALLKOSTEN";
		public const string EndeErbfallkostenTextValue = "$$NL_EndeErbfallkosten";

		/// <summary>
		/// Gueterausgleich has a second, RoteNull variant of its text. Its placeholder constant is
		/// named GueterausgleichRoteTextValue, and the HinweisGueterausgleichRoteNull pair at the
		/// end is its matching note.
		/// </summary>
		public const string GueterausgleichText = "TXT_NL_GUETERAUSGLEICH";
		public const string GueterausgleichTextValue = "$$NL_Gueterausgleich";

		public const string GueterausgleichRoteNullText = "TXT_NL_GUETERAUSGEICHROTENULL";
		public const string GueterausgleichRoteTextValue = "$$_GueterausgleichRoteNull";

		/// <summary>
		/// Pflichtteil is the last item before the net value closes with the EndeNettowert and
		/// Nettowert pairs.
		/// </summary>
		public const string PflichtteilText = "TXT_NL_PFLICHTTEIL";
		public const string PflichtteilTextValue = "$$NL_Pflichtteil";

		public const string EndeNettowertDesNachlassesText = "TXT_NL_ENDENETTOWERTDESNACHLASSES";
		public const string EndeNettowertDesNachlassesTextValue = "$$NL_EndeNettowertDesNachlasses";

		public const string NettowertDesNachlassesText = "TXT_NL_NETTOWERTDESNACHLASSES";
		public const string NettowertDesNachlassesTextValue = "$$NL_NettowertDesNachlasses";

		/// <summary>
		/// The distributable-value section lists Sachvermaecht, AndVermaecht and Auflagen between
		/// its title and end pairs. These are the three bequest kinds with Gesamt keys in
		/// NachlassKeys, and Pflichtteil is not repeated here.
		/// </summary>
		public const string TitelNachErbquoteZuVerteilenderNachlassText = "TXT_NL_TITELNACHERBQUOTEZUVERTEILENDERNACHLASS";
		public const string TitelNachErbquoteZuVerteilenderNachlassTextValue = "$$NL_TitelNachErbquoteZuVerteilenderNachlass";

		public const string SachvermaechtText = "TXT_NL_SACHVERMAECHT";
		public const string SachvermaechtTextValue = "$$NL_Sachvermaecht";

		public const string AndVermaechtText = "TXT_NL_ANDVERMAECHT";
		public const string AndVermaechtTextValue = "$$NL_AndVermaecht";

		public const string AuflagenText = "TXT_NL_AUFLAGEN";
		public const string AuflagenTextValue = "$$NL_Auflagen";

		public const string EndeNachErbquoteZuVerteilenderNachlassText = "TXT_NL_ENDENACHERBQUOTEZUVERTEILENDERNACHLASS";
		public const string EndeNachErbquoteZuVerteilenderNachlassTextValue = "$$NL_EndeNachErbquoteZuVerteilenderNachlass";

		/// <summary>
		/// Two Hinweis pairs close the class, and the second belongs with the RoteNull variant of
		/// Gueterausgleich.
		/// </summary>
		public const string HinweisAndereAuswertungenText = "TXT_NL_HINWEISANDEREAUSWERTUNGEN";
		public const string HinweisAndereAuswertungenTextValue = "$$NL_HinweisAndereAuswertungen";

		public const string HinweisGueterausgleichRoteNullText = "TXT_NL_HINWEISGUETERAUSGLEICHROTENULL";
		public const string HinweisGueterausgleichRoteNullTextValue = "$$NL_HinweisGueterausgleichRoteNull";
	}
}
