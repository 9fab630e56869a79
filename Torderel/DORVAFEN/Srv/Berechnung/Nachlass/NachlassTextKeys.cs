/*
 * Holds nothing but string constants in pairs: a member ending in Text, whose value usually begins
 * with TXT_NL_, and a member ending in TextValue, whose value begins with $$. Each pair serves one
 * row, heading or closing line of the estate reports. The comments above the declarations group
 * the pairs by list. The first lists cover the calculation headings, the asset rows and the debt,
 * cost and legacy rows. A group with the suffix 4 follows for the compulsory-share list. The
 * region after it holds the Vm-suffixed pairs and the headings of the SINachlassBeispielrechnung
 * overview. Every member is const, so the class has no state, needs no instance and imposes no
 * call order. Users simply name NachlassTextKeys.Member, and the compiler writes the literal into
 * that spot.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.Nachlass
{
  /// <summary>
  /// Textsymbole und Symbolfarben für Nachlass-Vormerkung.
  /// </summary>
  internal sealed class NachlassTextKeys
  {
    // Berechnungen

    /// <summary>Textsymbol für die Überschrift der Berechnung Gesamtwert des Vermögens</summary>
    public const string TitelBerechnungGesamtwertDesVermoegensText = "TXT_NL_TITELBERECHNUNGGESAMTWERTDESVERMOEGENS";
    /// <summary>Textsymbol für die Überschrift der Berechnung Gesamtwert des Vermögens</summary>
    public const string TitelBerechnungGesamtwertDesVermoegensTextValue = "$$NL_TitelBerechnungGesamtwertDesVermoegens";

    /// <summary>Textsymbol für die Überschrift der Berechnung Nettowert des Nachlasses</summary>
    public const string TitelBerechnungNettowertDesNachlassesText = "TXT_NL_TITELBERECHNUNGNETTOWERTDESNACHLASSES";
    /// <summary>Textsymbol für die Überschrift der Berechnung Nettowert des Nachlasses</summary>
    public const string TitelBerechnungNettowertDesNachlassesTextValue = "$$NL_TitelBerechnungNettowertDesNachlasses";

    /// <summary>Textsymbol für die Überschrift der Berechnung Nach Erbquote zu verteilender Nachlass</summary>
    public const string TitelBerechnungNachErbquoteZuVerteilenderNachlassText = "TXT_NL_BERECHNUNGNACHERBQUOTEZUVERTEILENDERNACHLASS";
    /// <summary>Textsymbol für die Überschrift der Berechnung Nach Erbquote zu verteilender Nachlass</summary>
    public const string TitelBerechnungNachErbquoteZuVerteilenderNachlassTextValue = "$$NL_BerechnungNachErbquoteZuVerteilenderNachlass";

    /// <summary>Textsymbol für Zeile Inländisches land- und forstwirtschaftliches Vermögen</summary>
    public const string InlLufText = "TXT_NL_INLLUF";
    /// <summary>Symbolfarbe für Zeile Inländisches land- und forstwirtschaftliches Vermögen</summary>
    public const string InlLufTextValue = "$$NL_InlLuf";

    /// <summary>Textsymbol für Zeile EU / EWR land- und forstwirtschaftliches Vermögen</summary>
    public const string EuewrLufText = "TXT_NL_EUEWRLUF";
    /// <summary>Symbolfarbe für Zeile EU / EWR land- und forstwirtschaftliches Vermögen</summary>
    public const string EuewrLufTextValue = "$$NL_EuewrLuf";

    /// <summary>Textsymbol für Zeile Ausländisches land- und forstwirtschaftliches Vermögen (kein Drittstaat)</summary>
    public const string AuslLufText = "TXT_NL_AUSLLUF";
    /// <summary>Symbolfarbe für Zeile Ausländisches land- und forstwirtschaftliches Vermögen (kein Drittstaat)</summary>
    public const string AuslLufTextValue = "$$NL_AuslLuf";

    /// <summary>Textsymbol für Zeile Inländisches Grundvermögen, Betriebsvermögen etc.</summary>
    public const string InlGrundText = "TXT_NL_INLGRUND";
    /// <summary>Symbolfarbe für Zeile Inländisches Grundvermögen, Betriebsvermögen etc.</summary>
    public const string InlGrundTextValue = "$$NL_InlGrund";

    /// <summary>Textsymbol für Zeile EU / EWR Grundvermögen, Betriebsvermögen, Anteile an Personengesellschaften</summary>
    public const string EuewrGrundText = "TXT_NL_EUEWRGRUND";
    /// <summary>Symbolfarbe für Zeile EU / EWR Grundvermögen, Betriebsvermögen, Anteile an Personengesellschaften</summary>
    public const string EuewrGrundTextValue = "$$NL_EuewrGrund";

    /// <summary>Textsymbol für Zeile Ausländisches Grundvermögen, Betriebsvermögen etc. (kein Drittstaat)</summary>
    public const string AuslGrundText = "TXT_NL_AUSLGRUND";
    /// <summary>Symbolfarbe für Zeile Ausländisches Grundvermögen, Betriebsvermögen etc. (kein Drittstaat)</summary>
    public const string AuslGrundTextValue = "$$NL_AuslGrund";

    /// <summary>Textsymbol für Zeile Inländischer Gewerbebetrieb (keine Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string InlBetriebText = "TXT_NL_INLBETRIEB";
    /// <summary>Symbolfarbe für Zeile Inländischer Gewerbebetrieb (keine Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string InlBetriebTextValue = "$$NL_InlBetrieb";

    /// <summary>Textsymbol für Zeile EU / EWR Gewerbebetrieb (keine Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string EuewrBetriebText = "TXT_NL_EUEWRBETRIEB";
    /// <summary>Symbolfarbe für Zeile EU / EWR Gewerbebetrieb (keine Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string EuewrBetriebTextValue = "$$NL_EuewrBetrieb";

    /// <summary>Textsymbol für Zeile Ausländischer Gewerbebetrieb (kein Drittstaat)</summary>
    public const string AuslBetriebText = "TXT_NL_AUSLBETRIEB";
    /// <summary>Symbolfarbe für Zeile Ausländischer Gewerbebetrieb (kein Drittstaat)</summary>
    public const string AuslBetriebTextValue = "$$NL_AuslBetrieb";

    /// <summary>Textsymbol für Zeile Abfindung gemeiner Wert</summary>
    public const string AbfindBetriebText = "TXT_NL_ABFINDBETRIEB";
    /// <summary>Symbolfarbe für Zeile Abfindung gemeiner Wert</summary>
    public const string AbfindBetriebTextValue = "$$NL_AbfindBetrieb";

    /// <summary>Textsymbol für Zeile Inländischer Gewerbebetrieb (mit Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string InlNiNoAntText = "TXT_NL_INLNINOANT";
    /// <summary>Symbolfarbe für Zeile Inländischer Gewerbebetrieb (mit Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string InlNiNoAntTextValue = "$$NL_InlNiNoAnt";

    /// <summary>Textsymbol für Zeile EU / EWR Gewerbebetrieb (mit Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string EuewrNiNoAntText = "TXT_NL_EUEWRNINOANT";
    /// <summary>Symbolfarbe für Zeile EU / EWR Gewerbebetrieb (mit Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string EuewrNiNoAntTextValue = "$$NL_EuewrNiNoAnt";

    /// <summary>Textsymbol für Zeile Ausländischer Gewerbebetrieb (kein Drittstaat) (mit Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string AuslNiNoAntText = "TXT_NL_AUSLNINOANT";
    /// <summary>Symbolfarbe für Zeile Ausländischer Gewerbebetrieb (kein Drittstaat) (mit Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string AuslNiNoAntTextValue = "$$NL_AuslNiNoAnt";

    /// <summary>Textsymbol für Zeile Abfindung gemeiner Wert (mit Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string AbfindNiNoAntText = "TXT_NL_ABFINDNINOANT";
    /// <summary>Symbolfarbe für Zeile Abfindung gemeiner Wert (mit Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string AbfindNiNoAntTextValue = "$$NL_AbfindNiNoAnt";

    /// <summary>Textsymbol für Zeile Inländische Anteile an Kapitalgesellschaften</summary>
    public const string InlNoAntText = "TXT_NL_INLNOANT";
    /// <summary>Symbolfarbe für Zeile Inländische Anteile an Kapitalgesellschaften</summary>
    public const string InlNoAntTextValue = "$$NL_InlNoAnt";

    /// <summary>Textsymbol für Zeile EU / EWR Anteile an Kapitalgesellschaften</summary>
    public const string EuewrNoAntText = "TXT_NL_EUEWRNOANT";
    /// <summary>Symbolfarbe für Zeile EU / EWR Anteile an Kapitalgesellschaften</summary>
    public const string EuewrNoAntTextValue = "$$NL_EuewrNoAnt";

    /// <summary>Textsymbol für Zeile Ausländische Anteile an Kapitalgesellschaften (kein Drittstaat)</summary>
    public const string AuslNoAntText = "TXT_NL_AUSLNOANT";
    /// <summary>Symbolfarbe für Zeile Ausländische Anteile an Kapitalgesellschaften (kein Drittstaat)</summary>
    public const string AuslNoAntTextValue = "$$NL_AuslNoAnt";

    /// <summary>Textsymbol für eine Leerzeile</summary>
    public const string LeerzeileText = "TXT_NL_LEERZEILE";
    /// <summary>
    /// Second key of the blank-row pair declared just above, following the same $$NL_ plus
    /// member-name form as the other TextValue members. Because the field is const, the literal is
    /// copied into each expression that names it when the assembly is built. Editing the string
    /// here therefore changes the key at every use on the next build, with no lookup at run time. A
    /// const string can also serve as a switch case label or an attribute argument, which an
    /// ordinary static field cannot.
    /// </summary>
    public const string LeerzeileTextValue = "$$NL_Leerzeile";

    /// <summary>Textsymbol für Aktiva Wertpapiere, börsennotierte Wertpapiere</summary>
    public const string WertpapiText = "TXT_NL_WERTPAPI";
    /// <summary>Symbolfarbe für Aktiva Wertpapiere, börsennotierte Wertpapiere</summary>
    public const string WertpapiTextValue = "$$NL_Wertpapi";

    /// <summary>Textsymbol für Aktiva Kapitalforderungen</summary>
    public const string KapforderText = "TXT_NL_KAPFORDER";
    /// <summary>Symbolfarbe für Aktiva Kapitalforderungen</summary>
    public const string KapforderTextValue = "$$NL_Kapforder";

    /// <summary>Textsymbol für Aktiva Versicherungen</summary>
    public const string VersicherText = "TXT_NL_VERSICHER";
    /// <summary>Symbolfarbe für Aktiva Versicherungen</summary>
    public const string VersicherTextValue = "$$NL_Versicher";

    /// <summary>Textsymbol für Aktiva Renten, Pensionen</summary>
    public const string RentenText = "TXT_NL_RENTEN";
    /// <summary>Symbolfarbe für Aktiva Renten, Pensionen</summary>
    public const string RentenTextValue = "$$NL_Renten";

    /// <summary>Textsymbol für Aktiva Zahlungsmittel</summary>
    public const string ZahlmitText = "TXT_NL_ZAHLMIT";
    /// <summary>Symbolfarbe für Aktiva Zahlungsmittel</summary>
    public const string ZahlmitTextValue = "$$NL_Zahlmit";

    /// <summary>Textsymbol für Aktiva Hausrat etc.</summary>
    public const string HausratText = "TXT_NL_HAUSRAT";
    /// <summary>Symbolfarbe für Aktiva Hausrat etc.</summary>
    public const string HausratTextValue = "$$NL_Hausrat";

    /// <summary>Textsymbol für Aktiva Edelmetalle etc.</summary>
    public const string EdelmetText = "TXT_NL_EDELMET";
    /// <summary>Symbolfarbe für Aktiva Edelmetalle etc.</summary>
    public const string EdelmetTextValue = "$$NL_Edelmet";

    /// <summary>Textsymbol für Aktiva andere bewegliche körperliche Gegenstände</summary>
    public const string AndBeweglKoerperlGgstText = "TXT_NL_ANDBEWEGLKOERPERLGGST";
    /// <summary>Symbolfarbe für Aktiva andere bewegliche körperliche Gegenstände</summary>
    public const string AndBeweglKoerperlGgstTextValue = "$$NL_AndBeweglKoerperlGgst";

    /// <summary>Textsymbol für Aktiva andere Gegenstände nach § 13 Nr. 1, 2 und 3 ErbStG, z.B. Lizenzbeteiligungen</summary>
    public const string AndGgst1312Text = "TXT_NL_ANDGGST1312";
    /// <summary>Symbolfarbe für Aktiva andere Gegenstände nach § 13 Nr. 1, 2 und 3 ErbStG, z.B. Lizenzbeteiligungen</summary>
    public const string AndGgst1312TextValue = "$$NL_AndGgst1312";

    /// <summary>Textsymbol für Aktiva Rechte</summary>
    public const string RechteText = "TXT_NL_RECHTE";
    /// <summary>Symbolfarbe für Aktiva Rechte</summary>
    public const string RechteTextValue = "$$NL_Rechte";

    /// <summary>Textsymbol für Aktiva Anderes Vermächtnis</summary>
    public const string AndVermaechtText = "TXT_NL_ANDVERMAECHT";
    /// <summary>Symbolfarbe für Aktiva Anderes Vermächtnis</summary>
    public const string AndVermaechtTextValue = "$$NL_AndVermaecht";

    /// <summary>Textsymbol für Aktiva Auflagen</summary>
    public const string AuflagenText = "TXT_NL_AUFLAGEN";
    /// <summary>Symbolfarbe für Aktiva Auflagen</summary>
    public const string AuflagenTextValue = "$$NL_Auflagen";

    /// <summary>Textsymbol für Aktiva Bestattungskosten</summary>
    public const string BestattungskostenText = "TXT_NL_BESTATTUNGSKOSTEN";
    /// <summary>Symbolfarbe für Aktiva Bestattungskosten</summary>
    public const string BestattungskostenTextValue = "$$NL_Bestattungskosten";

    // LIB-Liste WertVermoegenDE

    /// <summary>Textsymbol für Zeile '='- am Ende Gesamtwert des Vermögens</summary>
    public const string EndeGesamtwertVermMitSummenstrichText = "TXT_NL_GESAMTWERTVERMMITSUMMENSTRICH";
    /// <summary>Symbolfarbe für Zeile '='- am Ende Gesamtwert des Vermögens</summary>
    public const string EndeGesamtwertVermMitSummenstrichTextValue = "$$NL_GesamtwertVermMitSummenstrich";

    /// <summary>Textsymbol für Zeile 'Gesamtwert des Vermögens'- am Ende Gesamtwert des Vermögens</summary>
    public const string EndeGesamtwertVermOhneSummenstrichText = "TXT_NL_GESAMTWERTVERMOHNESUMMENSTRICH";
    /// <summary>Symbolfarbe für Zeile 'Gesamtwert des Vermögens'- am Ende Gesamtwert des Vermögens</summary>
    public const string EndeGesamtwertVermOhneSummenstrichTextValue = "$$NL_GesamtwertVermOhneSummenstrich";

    /// <summary>Textsymbol für Zeile '-'  am Ende Nettowert des Nachlasses</summary>
    public const string EndeErblasserschuldenText = "TXT_NL_ENDEERBLASSERSCHULDEN";
    /// <summary>Symbolfarbe für Zeile '-'  am Ende Nettowert des Nachlasses</summary>
    public const string EndeErblasserschuldenTextValue = "$$NL_EndeErblasserschulden";

    /// <summary>Textsymbol für Zeile '-'  am Ende Nettowert des Nachlasses</summary>
    public const string EndeErblasserschulden2Text = "TXT_NL_ENDEERBLASSERSCHULDEN2";
    /// <summary>Symbolfarbe für Zeile '-'  am Ende Nettowert des Nachlasses</summary>
    public const string EndeErblasserschulden2TextValue = "$$NL_EndeErblasserschulden2";

    /// <summary>Textsymbol für Zeile '-'  am Ende Nettowert des Nachlasses</summary>
    public const string EndeErbfallkostenText = "TXT_NL_ENDEERBFALLKOSTEN";
    /// <summary>Symbolfarbe für Zeile '-'  am Ende Nettowert des Nachlasses</summary>
    public const string EndeErbfallkostenTextValue = "$$NL_EndeErbfallkosten";

    /// <summary>Textsymbol für Zeile '-'  am Ende Nettowert des Nachlasses</summary>
    public const string EndeErbfallkosten2Text = "TXT_NL_ENDEERBFALLKOSTEN2";
    /// <summary>Symbolfarbe für Zeile '-'  am Ende Nettowert des Nachlasses</summary>
    public const string EndeErbfallkosten2TextValue = "$$NL_EndeErbfallkosten2";

    /// <summary>Textsymbol für Zeile '='- am Ende Nach Erbquote zu verteilender Nachlass </summary>
    public const string EndeNachErbquoteZuVerteilenderNachlassText = "TXT_NL_ENDENACHERBQUOTEZUVERTEILENDERNACHLASS";
    /// <summary>Symbolfarbe für Zeile '='- am Ende Nach Erbquote zu verteilender Nachlass </summary>
    public const string EndeNachErbquoteZuVerteilenderNachlassTextValue = "$$NL_EndeNachErbquoteZuVerteilenderNachlass";

    /// <summary>Textsymbol für Zeile '='- am Ende Nettowert des Nachlasses</summary>
    public const string EndeNettowertDesNachlassesText = "TXT_NL_ENDENETTOWERTDESNACHLASSES";
    /// <summary>Symbolfarbe für Zeile '='- am Ende Nettowert des Nachlasses</summary>
    public const string EndeNettowertDesNachlassesTextValue = "$$NL_EndeNettowertDesNachlasses";

    /// <summary>Textsymbol für Zeile 'Legende - In Berechnung erfasste Erbfallkosten'</summary>
    public const string ErfassteErbfallkostenText = "TXT_NL_ERFASSTEERBFALLKOSTEN";
    /// <summary>Symbolfarbe für Zeile 'Legende - In Berechnung erfasste Erbfallkosten'</summary>
    public const string ErfassteErbfallkostenTextValue = "$$NL_ErfassteErbfallkosten";

    /// <summary>Textsymbol für Zeile Grabdenkmal</summary>
    public const string GrabdenkmalText = "TXT_NL_GRABDENKMAL";
    /// <summary>Symbolfarbe für Zeile Grabdenkmal</summary>
    public const string GrabdenkmalTextValue = "$$NL_Grabdenkmal";

    /// <summary>Textsymbol für Zeile Grabpflege</summary>
    public const string GrabpflegeText = "TXT_NL_GRABPFLEGE";
    /// <summary>Symbolfarbe für Zeile Grabpflege</summary>
    public const string GrabpflegeTextValue = "$$NL_Grabpflege";

    /// <summary>Textsymbol für Zeile Güterrechtlicher Zugewinnausgleich (positiver Saldo)</summary>
    public const string GueterausgleichText = "TXT_NL_GUETERAUSGLEICH";
    /// <summary>Symbolfarbe für Zeile Güterrechtlicher Zugewinnausgleich (positiver Saldo)</summary>
    public const string GueterausgleichTextValue = "$$NL_Gueterausgleich";

    /// <summary>Textsymbol für Zeile Güterrechtlicher Zugewinnausgleich (rote Null)</summary>
    public const string GueterausgleichRoteNullText = "TXT_NL_GUETERAUSGEICHROTENULL";
    /// <summary>Symbolfarbe für Zeile Güterrechtlicher Zugewinnausgleich (rote Null)</summary>
    public const string GueterausgleichRoteTextValue = "$$_GueterausgleichRoteNull";

    /// <summary>Textsymbol für Zeile Bemerkung - Hinweis auf nachfolgende Seiten</summary>
    public const string HinweisAndereAuswertungenText = "TXT_NL_HINWEISANDEREAUSWERTUNGEN";
    /// <summary>Symbolfarbe für Zeile Bemerkung - Hinweis auf nachfolgende Seiten</summary>
    public const string HinweisAndereAuswertungenTextValue = "$$NL_HinweisAndereAuswertungen";

    /// <summary>Textsymbol für Zeile Hinweis auf die Nichtberücksichtigung des güterrechtlichen Zugewinnausgleichs in der Berechnung des zusammengerechneten Vermögens (rote Null)</summary>
    public const string HinweisGueterausgleichRoteNullText = "TXT_NL_HINWEISGUETERAUSGLEICHROTENULL";
    /// <summary>Symbolfarbe für Zeile Hinweis auf die Nichtberücksichtigung des güterrechtlichen Zugewinnausgleichs in der Berechnung des zusammengerechneten Vermögens (rote Null)</summary>
    public const string HinweisGueterausgleichRoteNullTextValue = "$$NL_HinweisGueterausgleichRoteNull";

    /// <summary>Textsymbol für Zeile Kostenersatz 2</summary>
    public const string Kostenersatz2Text = "TXT_NL_KOSTENERSATZ2";
    /// <summary>Symbolfarbe für Zeile Kostenersatz 2</summary>
    public const string Kostenersatz2TextValue = "$$NL_Kostenersatz2";

    /// <summary>Textsymbol für Zeile Kostenersatz</summary>
    public const string KostenersatzText = "TXT_NL_KOSTENERSATZ";
    /// <summary>Symbolfarbe für Zeile Kostenersatz</summary>
    public const string KostenersatzTextValue = "$$NL_Kostenersatz";

    /// <summary>Textsymbol für Zeile Lasten</summary>
    public const string LastenText = "TXT_NL_LASTEN";
    /// <summary>Symbolfarbe für Zeile Lasten</summary>
    public const string LastenTextValue = "$$NL_Lasten";

    /// <summary>Textsymbol für Zeile Nachlasskosten</summary>
    public const string NachlasskostenText = "TXT_NL_NACHLASSKOSTEN";
    /// <summary>Symbolfarbe für Zeile Nachlasskosten</summary>
    public const string NachlasskostenTextValue = "$$NL_Nachlasskosten";

    /// <summary>Textsymbol für Zeile Nettowert des Nachlasses</summary>
    public const string NettowertDesNachlassesText = "TXT_NL_NETTOWERTDESNACHLASSES";
    /// <summary>Symbolfarbe für Zeile Nettowert des Nachlasses</summary>
    public const string NettowertDesNachlassesTextValue = "$$NL_NettowertDesNachlasses";

    /// <summary>Textsymbol für Zeile '/2'- am Ende Nach Erbquote zu verteilender Nachlass</summary>
    public const string PflichtteilText = "TXT_NL_PFLICHTTEIL";
    /// <summary>Symbolfarbe für Zeile '/2'- am Ende Nach Erbquote zu verteilender Nachlass</summary>
    public const string PflichtteilTextValue = "$$NL_Pflichtteil";

    /// <summary>Textsymbol für Zeile Sachvermächtnis</summary>
    public const string SachvermaechtText = "TXT_NL_SACHVERMAECHT";
    /// <summary>Symbolfarbe für Zeile Sachvermächtnis</summary>
    public const string SachvermaechtTextValue = "$$NL_Sachvermaecht";

    /// <summary>Textsymbol für Zeile Schulden Inländisches Grundvermögen, Betriebsvermögen etc.</summary>
    public const string SchuldInlGrundText = "TXT_NL_SCHULDINLGRUND";
    /// <summary>Symbolfarbe für Zeile Schulden Inländisches Grundvermögen, Betriebsvermögen etc.</summary>
    public const string SchuldInlGrundTextValue = "$$NL_SchuldInlGrund";

    /// <summary>Textsymbol für Zeile  Schulden EU / EWR Grundvermögen, Betriebsvermögen, Anteile an Personengesellschaften</summary>
    public const string SchuldEuewrGrundText = "TXT_NL_SCHULDEUEWRGRUND";
    /// <summary>Symbolfarbe für Zeile  Schulden EU / EWR Grundvermögen, Betriebsvermögen, Anteile an Personengesellschaften</summary>
    public const string SchuldEuewrGrundTextValue = "$$NL_SchuldEuewrGrund";

    /// <summary>Textsymbol für Zeile Schulden Ausländisches Grundvermögen, Betriebsvermögen etc. (kein Drittstaat)</summary>
    public const string SchuldAuslGrundText = "TXT_NL_SCHULDAUSLGRUND";
    /// <summary>Symbolfarbe für Zeile Schulden Ausländisches Grundvermögen, Betriebsvermögen etc. (kein Drittstaat)</summary>
    public const string SchuldAuslGrundTextValue = "$$NL_SchuldAuslGrund";

    /// <summary>Textsymbol für Zeile Inländischer Gewerbebetrieb (keine Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string SchuldInlNiNoAntText = "TXT_NL_SCHULDINLNINOANT";
    /// <summary>Symbolfarbe für Zeile Inländischer Gewerbebetrieb (keine Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string SchuldInlNiNoAntTextValue = "$$NL_SchuldInlNiNoAnt";

    /// <summary>Textsymbol für Zeile EU / EWR Gewerbebetrieb (keine Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string SchuldEuewrNiNoAntText = "TXT_NL_SCHULDEUEWRNINOANT";
    /// <summary>Symbolfarbe für Zeile EU / EWR Gewerbebetrieb (keine Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string SchuldEuewrNiNoAntTextValue = "$$NL_SchuldEuewrNiNoAnt";

    /// <summary>Textsymbol für Zeile Ausländischer Gewerbebetrieb (kein Drittstaat) (keine Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string SchuldAuslNiNoAntText = "TXT_NL_SCHULDAUSLNINOANT";
    /// <summary>Symbolfarbe für Zeile Ausländischer Gewerbebetrieb (kein Drittstaat) (keine Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string SchuldAuslNiNoAntTextValue = "$$NL_SchuldAuslNiNoAnt";

    /// <summary>Textsymbol für Zeile Inländische Anteile an Kapitalgesellschaften</summary>
    public const string SchuldInlNoAntText = "TXT_NL_SCHULDINLNOANT";
    /// <summary>Symbolfarbe für Zeile Inländische Anteile an Kapitalgesellschaften</summary>
    public const string SchuldInlNoAntTextValue = "$$NL_SchuldInlNoAnt";

    /// <summary>Textsymbol für Zeile EU / EWR Anteile an Kapitalgesellschaften</summary>
    public const string SchuldEuewrNoAntText = "TXT_NL_SCHULDEUEWRNOANT";
    /// <summary>Symbolfarbe für Zeile EU / EWR Anteile an Kapitalgesellschaften</summary>
    public const string SchuldEuewrNoAntTextValue = "$$NL_SchuldEuewrNoAnt";

    /// <summary>Textsymbol für Zeile Ausländische Anteile an Kapitalgesellschaften (kein Drittstaat)</summary>
    public const string SchuldAuslNoAntText = "TXT_NL_SCHULDAUSLNOANT";
    /// <summary>Symbolfarbe für Zeile Ausländische Anteile an Kapitalgesellschaften (kein Drittstaat)</summary>
    public const string SchuldAuslNoAntTextValue = "$$NL_SchuldAuslNoAnt";

    /// <summary>Textsymbol für Zeile Schulden andere bewegliche körperliche Gegenstände</summary>
    public const string SchuldAndBeweglKoerperlGgstText = "TXT_NL_SCHULDANDBEWEGLKOERPERLGGST";
    /// <summary>Symbolfarbe für Zeile Schulden andere bewegliche körperliche Gegenstände</summary>
    public const string SchuldAndBeweglKoerperlGgstTextValue = "$$NL_SchuldAndBeweglKoerperlGgst";

    /// <summary>Textsymbol für Zeile Schulden andere Gegenstände nach § 13 Nr. 1, 2 und 3 ErbStG, z.B. Lizenzbeteiligungen</summary>
    public const string SchuldAndGgst1312Text = "TXT_NL_SCHULDANDGGST1312";
    /// <summary>Symbolfarbe für Zeile Schulden andere Gegenstände nach § 13 Nr. 1, 2 und 3 ErbStG, z.B. Lizenzbeteiligungen</summary>
    public const string SchuldAndGgst1312TextValue = "$$NL_SchuldAndGgst1312";

    /// <summary>Textsymbol für Zeile Sonstige Schulden</summary>
    public const string SchuldSonstigeText = "TXT_NL_SCHULDSONSTIGE";
    /// <summary>Symbolfarbe für Zeile Sonstige Schulden</summary>
    public const string SchuldSonstigeTextValue = "$$NL_SchuldSonstige";

    /// <summary>Textsymbol für Zeile 'Der Nachlass ist nach Ausschlagung des Ehegatten'</summary>
    public const string S_Nach_Ausschlagung_des_EhegattenText = "S_NACH_AUSSCHLAGUNG_DES_EHEGATTEN";

    /// <summary>Textsymbol für Zeile Überschrift der Liste Gesamtwert des Vermögens</summary>
    public const string TitelGesamtwertVermText = "TXT_NL_TITEL_WERTVERMOEGEN";
    /// <summary>Symbolfarbe für Zeile Überschrift der Liste Gesamtwert des Vermögens</summary>
    public const string TitelGesamtwertVermTextValue = "$$NL_Titel_WertVermoegen";

    /// <summary>Textsymbol für Zeile Übrige Vermächtnisse, Auflagen</summary>
    public const string TitelUebrVermText = "TXT_NL_UEBRVERM";
    /// <summary>Symbolfarbe für Zeile Übrige Vermächtnisse, Auflagen</summary>
    public const string TitelUebrVermTextValue = "$$NL_UebrVerm";

    /// <summary>Textsymbol für Zeile Überschrift der Liste Nettowert des Nachlasses</summary>
    public const string TitelNettowertDesNachlassesText = "TXT_NL_TITELNETTOWERTDESNACHLASSES";
    /// <summary>Symbolfarbe für Zeile Überschrift der Liste Nettowert des Nachlasses</summary>
    public const string TitelNettowertDesNachlassesTextValue = "$$NL_TitelNettowertDesNachlasses";

    /// <summary>Textsymbol für Zeile Überschrift Erblasserschulden</summary>
    public const string TitelErblasserschuldenText = "TXT_NL_TITELERBLASSERSCHULDEN";
    /// <summary>Symbolfarbe für Zeile Überschrift Erblasserschulden</summary>
    public const string TitelErblasserschuldenTextValue = "$$NL_TitelErblasserschulden";

    /// <summary>Textsymbol für Zeile Überschrift Erbfallkosten</summary>
    public const string TitelErbfallkostenText = "TXT_NL_TITELERBFALLKOSTEN";
    /// <summary>Symbolfarbe für Zeile Überschrift Erbfallkosten</summary>
    public const string TitelErbfallkostenTextValue = "$$NL_TitelErbfallkosten";

    /// <summary>Textsymbol für Zeile Überschrift Bestattungskosten</summary>
    public const string TitelBestattungskostenText = "TXT_NL_TITELBESTATTUNGSKOSTEN";
    /// <summary>Symbolfarbe für Zeile Überschrift Bestattungskosten</summary>
    public const string TitelBestattungskostenTextValue = "$$NL_TitelBestattungskosten";

    /// <summary>Textsymbol für Zeile Überschrift der Liste Nach Erbquote zu verteilender Nachlass</summary>
    public const string TitelNachErbquoteZuVerteilenderNachlassText = "TXT_NL_TITELNACHERBQUOTEZUVERTEILENDERNACHLASS";
    /// <summary>Symbolfarbe für Zeile Überschrift der Liste Nach Erbquote zu verteilender Nachlass</summary>
    public const string TitelNachErbquoteZuVerteilenderNachlassTextValue = "$$NL_TitelNachErbquoteZuVerteilenderNachlass";

    /// <summary>Textsymbol für Zeile End-Summe 1 und 2</summary>
    public const string VorlNettowertDesNachlassesText = "TXT_NL_VORLNETTOWERTDESNACHLASSES";
    /// <summary>
    /// Partner of VorlNettowertDesNachlassesText, the key of the end-sum rows numbered 1 and 2. It
    /// closes the WertVermoegenDE block. The comment after it starts the PflichtPTQ4 block, whose
    /// members all carry the suffix 4 in name and string. This keeps the rows of that list apart
    /// from the similarly named rows above: for example, VorlNettowertDesNachlassesTextValue and
    /// VorlaeufigerNettowertDesNachlasses4TextValue are two different strings. Reusing an
    /// unsuffixed key in the 4 list would make both lists share one entry.
    /// </summary>
    public const string VorlNettowertDesNachlassesTextValue = "$$NL_VorlNettowertDesNachlasses";

    // LIB-Liste PflichtPTQ4

    /// <summary>Textsymbol für Zeile End-Summe 4</summary>
    public const string TitelBerechnungWertDesNachlassesFuerDenPflichtteilsanspuch4Text = "TXT_NL_TITELBERECHNUNGWERTDESNACHLASSESFUERDENPFLICHTTEILSANSPRUCH4";
    /// <summary>
    /// Second key of the heading of the PflichtPTQ4 list, the end-sum 4 calculation. Only the
    /// string literal reaches the places that use it; the identifier exists only for the compiler.
    /// Renaming the member changes every reference in source but leaves the key the same. Changing
    /// the literal changes the key while every reference still compiles. So the two kinds of edit
    /// have different effects and should not be confused when maintaining these pairs.
    /// </summary>
    public const string TitelBerechnungWertDesNachlassesFuerDenPflichtteilsanspuch4TextValue = "$$NL_TitelBerechnungWertDesNachlassesFuerDenPflichtteilsanspruch4";

    /// <summary>Textsymbol für Zeile 'Vorläufiger Nettowert des Nachlasses'</summary>
    public const string VorlaeufigerNettowertDesNachlasses4Text = "TXT_NL_VORLAEUFIGERNETTOWERTDESNACHLASSES4";
    /// <summary>
    /// Partner of VorlaeufigerNettowertDesNachlasses4Text, the opening value row of the 4 list. Its
    /// string differs from the VorlNettowertDesNachlassesTextValue used for end sums 1 and 2: it is
    /// spelled out in full and ends in 4. A search for one of the two strings will therefore not
    /// find the other, even though both rows carry a provisional net value.
    /// </summary>
    public const string VorlaeufigerNettowertDesNachlasses4TextValue = "$$NL_VorlaeufigerNettowertDesNachlasses4";

    /// <summary>Textsymbol für Zeile 'Beerdigungskosten'</summary>
    public const string Beerdigungskosten4Text = "TXT_NL_BEERDIGUNGSKOSTEN4";
    /// <summary>
    /// Key for the funeral-cost row of the 4 list. It is separate from the BestattungskostenText
    /// pair among the asset rows and from the TitelBestattungskostenText heading. Those three pairs
    /// use different member names and different strings, so changing one of them leaves the other
    /// two lists untouched.
    /// </summary>
    public const string Beerdigungskosten4TextValue = "$$NL_Beerdigungskosten4";

    /// <summary>Textsymbol für Zeile 'Erstattung für Beerdigungskosten'</summary>
    public const string ErstattungFuerBeerdigungskosten4Text = "TXT_NL_ERSTATTUNGFUERBEERDIGUNGSKOSTEN4";
    /// <summary>
    /// Partner of ErstattungFuerBeerdigungskosten4Text, the refund row that follows the funeral
    /// costs in the 4 list. Like its neighbours, its string carries the suffix 4. It has no
    /// unsuffixed counterpart in this class. The nearest cost-refund keys are the KostenersatzText
    /// and Kostenersatz2Text pairs in the WertVermoegenDE block, and they are distinct strings.
    /// </summary>
    public const string ErstattungFuerBeerdigungskosten4TextValue = "$$NL_ErstattungFuerBeerdigungskosten4";

    /// <summary>Textsymbol für Zeile 'Güterrechtlicher Zugewinnausgleich'</summary>
    public const string GueterrechtlicherZugewinnausgleich4Text = "TXT_NL_GUETERRECHTLICHERZUGEWINNAUSGLEICH4";
    /// <summary>
    /// Second key of the gain-compensation row of the 4 list. The WertVermoegenDE block has two
    /// further pairs on the same subject with their own strings: GueterausgleichText for a positive
    /// balance and GueterausgleichRoteNullText for the red-zero case. The 4 list has exactly one
    /// pair for this row, so any distinction between a positive balance and a red zero is not made
    /// by the choice of key here.
    /// </summary>
    public const string GueterrechtlicherZugewinnausgleich4TextValue = "$$NL_GueterrechtlicherZugewinnausgleich4";

    /// <summary>Textsymbol für Zeile 'Da der Nachlass nach Ausschlagung des Ehegatten buchwertmäßig überschuldet ist, beträgt der Nachlass für die Berechnung des Pflichtteilsanspruch nach § 2311 BGB'</summary>
    public const string EndeNachlassFuerPflichtteilsanspruch4Text = "TXT_NL_ENDENACHLASSFUERPFLICHTTEILSANSPRUCH4";
    /// <summary>
    /// Closing key of the 4 list. Its Text partner describes the row used when the estate after the
    /// spouse's disclaimer is over-indebted by book value. It is separate from
    /// EndeNettowertDesNachlassesText and EndeNachErbquoteZuVerteilenderNachlassText, which close
    /// the other lists. The next key, InlLufVmText, opens the Vm region, where asset and debt rows
    /// of the same kinds come again under their own Vm-suffixed strings.
    /// </summary>
    public const string EndeNachlassFuerPflichtteilsanspruch4TextValue = "$$NL_EndeNachlassFuerPflichtteilsanspruch4";

    #region Keys für SachVermOnly-Berechnungen
    // Texte für LIB-Liste SINachlass 

    /// <summary>Textsymbol für Zeile Inländisches land- und forstwirtschaftliches Vermögen</summary>
    public const string InlLufVmText = "TXT_NL_INLLUFVM";
    /// <summary>Symbolfarbe für Zeile Inländisches land- und forstwirtschaftliches Vermögen</summary>
    public const string InlLufVmTextValue = "$$NL_InlLufVm";

    /// <summary>Textsymbol für Zeile  EU / EWR land- und forstwirtschaftliches Vermögen</summary>
    public const string EuewrLufVmText = "TXT_NL_EUEWRLUFVM";
    /// <summary>Symbolfarbe für Zeile  EU / EWR land- und forstwirtschaftliches Vermögen</summary>
    public const string EuewrLufVmTextValue = "$$NL_EuewrLufVm";

    /// <summary>Textsymbol für Zeile Ausländisches land- und forstwirtschaftliches Vermögen (kein Drittstaat)</summary>
    public const string AuslLufVmText = "TXT_NL_AUSLLUFVM";
    /// <summary>Symbolfarbe für Zeile Ausländisches land- und forstwirtschaftliches Vermögen (kein Drittstaat)</summary>
    public const string AuslLufVmTextValue = "$$NL_AuslLufVm";

    /// <summary>Textsymbol für Zeile Inländischer Gewerbebetrieb  (keine Nichterwerbstätigkeit)</summary>
    public const string InlBetriebVmText = "TXT_NL_INLBETRIEBVM";
    /// <summary>Symbolfarbe für Zeile Inländischer Gewerbebetrieb  (keine Nichterwerbstätigkeit)</summary>
    public const string InlBetriebVmTextValue = "$$NL_InlBetriebVm";

    /// <summary>Textsymbol für Zeile EU / EWR Gewerbebetrieb (keine Nichterwerbstätigkeit)</summary>
    public const string EuewrBetriebVmText = "TXT_NL_EUEWRBETRIEBVM";
    /// <summary>Symbolfarbe für Zeile EU / EWR Gewerbebetrieb (keine Nichterwerbstätigkeit)</summary>
    public const string EuewrBetriebVmTextValue = "$$NL_EuewrBetriebVm";

    /// <summary>Textsymbol für Zeile Ausländischer Gewerbebetrieb (kein Drittstaat)  (keine Nichterwerbstätigkeit)</summary>
    public const string AuslBetriebVmText = "TXT_NL_AUSLBETRIEBVM";
    /// <summary>Symbolfarbe für Zeile Ausländischer Gewerbebetrieb (kein Drittstaat)  (keine Nichterwerbstätigkeit)</summary>
    public const string AuslBetriebVmTextValue = "$$NL_AuslBetriebVm";

    /// <summary>Textsymbol für Zeile Abfindung (gemeiner Wert)</summary>
    public const string AbfindBetriebVmText = "TXT_NL_ABFINDBETRIEBVM";
    /// <summary>Symbolfarbe für Zeile Abfindung (gemeiner Wert)</summary>
    public const string AbfindBetriebVmTextValue = "$$NL_AbfindBetriebVm";

    /// <summary>Textsymbol für Zeile Inländischer Gewerbebetrieb (mit Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string InlGrundVmText = "TXT_NL_INLGRUNDVM";
    /// <summary>Symbolfarbe für Zeile Inländischer Gewerbebetrieb (mit Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string InlGrundVmTextValue = "$$NL_InlGrundVm";

    /// <summary>Textsymbol für Zeile  EU / EWR Gewerbebetrieb (mit Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string EuewrGrundVmText = "TXT_NL_EUEWRGRUNDVM";
    /// <summary>Symbolfarbe für Zeile  EU / EWR Gewerbebetrieb (mit Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string EuewrGrundVmTextValue = "$$NL_EuewrGrundVm";

    /// <summary>Textsymbol für Zeile Ausländischer Gewerbebetrieb (kein Drittstaat) (mit Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string AuslGrundVmText = "TXT_NL_AUSLGRUNDVM";
    /// <summary>Symbolfarbe für Zeile Ausländischer Gewerbebetrieb (kein Drittstaat) (mit Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string AuslGrundVmTextValue = "$$NL_AuslGrundVm";

    /// <summary>Textsymbol für Zeile Inländischer Gewerbebetrieb (keine Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string InlNiNoAntVmText = "TXT_NL_INLNINOANTVM";
    /// <summary>Symbolfarbe für Zeile Inländischer Gewerbebetrieb (keine Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string InlNiNoAntVmTextValue = "$$NL_InlNiNoAntVm";

    /// <summary>Textsymbol für Zeile  EU / EWR Gewerbebetrieb (keine Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string EuewrNiNoAntVmText = "TXT_NL_EUEWRNINOANTVM";
    /// <summary>Symbolfarbe für Zeile  EU / EWR Gewerbebetrieb (keine Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string EuewrNiNoAntVmTextValue = "$$NL_EuewrNiNoAntVm";

    /// <summary>Textsymbol für Zeile Ausländischer Gewerbebetrieb (kein Drittstaat) (keine Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string AuslNiNoAntVmText = "TXT_NL_AUSLNINOANTVM";
    /// <summary>Symbolfarbe für Zeile Ausländischer Gewerbebetrieb (kein Drittstaat) (keine Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string AuslNiNoAntVmTextValue = "$$NL_AuslNiNoAntVm";

    /// <summary>Textsymbol für Zeile Abfindung (gemeiner Wert) (keine Nichterwerbstätigkeit)</summary>
    public const string AbfindNiNoAntVmText = "TXT_NL_ABFINDNINOANTVM";
    /// <summary>Symbolfarbe für Zeile Abfindung (gemeiner Wert) (keine Nichterwerbstätigkeit)</summary>
    public const string AbfindNiNoAntVmTextValue = "$$NL_AbfindNiNoAntVm";

    /// <summary>Textsymbol für Zeile Inländische Anteile an Kapitalgesellschaften</summary>
    public const string InlNoAntVmText = "TXT_NL_INLNOANTVM";
    /// <summary>Symbolfarbe für Zeile Inländische Anteile an Kapitalgesellschaften</summary>
    public const string InlNoAntVmTextValue = "$$NL_InlNoAntVm";

    /// <summary>Textsymbol für Zeile EU / EWR Anteile an Kapitalgesellschaften</summary>
    public const string EuewrNoAntVmText = "TXT_NL_EUEWRNOANTVM";
    /// <summary>Symbolfarbe für Zeile EU / EWR Anteile an Kapitalgesellschaften</summary>
    public const string EuewrNoAntVmTextValue = "$$NL_EuewrNoAntVm";

    /// <summary>Textsymbol für Zeile Ausländische Anteile an Kapitalgesellschaften (kein Drittstaat)</summary>
    public const string AuslNoAntVmText = "TXT_NL_AUSLNOANTVM";
    /// <summary>Symbolfarbe für Zeile Ausländische Anteile an Kapitalgesellschaften (kein Drittstaat)</summary>
    public const string AuslNoAntVmTextValue = "$$NL_AuslNoAntVm";

    /// <summary>Textsymbol für Zeile Wertpapiere (Inländisch und Ausländisch)</summary>
    public const string InlUndAuslWertpapiVmText = "TXT_NL_INLUNDAUSLWERTPAPIVM";
    /// <summary>Symbolfarbe für Zeile Wertpapiere (Inländisch und Ausländisch)</summary>
    public const string InlUndAuslWertpapiVmTextValue = "$$NL_InlUndAuslWertpapiVm";

    /// <summary>Textsymbol für Zeile Kapitalforderungen</summary>
    public const string KapforderVmText = "TXT_NL_KAPFORDERVM";
    /// <summary>Symbolfarbe für Zeile Kapitalforderungen</summary>
    public const string KapforderVmTextValue = "$$NL_KapforderVm";

    /// <summary>Textsymbol für Zeile Versicherungen</summary>
    public const string VersicherVmText = "TXT_NL_VERSICHERVM";
    /// <summary>Symbolfarbe für Zeile Versicherungen</summary>
    public const string VersicherVmTextValue = "$$NL_VersicherVm";

    /// <summary>Textsymbol für Zeile Renten, Pensionen</summary>
    public const string RentenVmText = "TXT_NL_RENTENVM";
    /// <summary>Symbolfarbe für Zeile Renten, Pensionen</summary>
    public const string RentenVmTextValue = "$$NL_RentenVm";

    /// <summary>Textsymbol für Zeile Zahlungsmittel</summary>
    public const string ZahlmitVmText = "TXT_NL_ZAHLMITVM";
    /// <summary>Symbolfarbe für Zeile Zahlungsmittel</summary>
    public const string ZahlmitVmTextValue = "$$NL_ZahlmitVm";

    /// <summary>Textsymbol für Zeile Edelmetalle etc.</summary>
    public const string EdelmetVmText = "TXT_NL_EDELMETVM";
    /// <summary>Symbolfarbe für Zeile Edelmetalle etc.</summary>
    public const string EdelmetVmTextValue = "$$NL_EdelmetVm";

    /// <summary>Textsymbol für Zeile Hausrat etc.</summary>
    public const string HausratVmText = "TXT_NL_HAUSRATVM";
    /// <summary>Symbolfarbe für Zeile Hausrat etc.</summary>
    public const string HausratVmTextValue = "$$NL_HausratVm";

    /// <summary>Textsymbol für Zeile andere bewegliche körperliche Gegenstände</summary>
    public const string AndBeweglKoerperlGgstVmText = "TXT_NL_ANDBEWEGLKOERPERLGGSTVM";
    /// <summary>Symbolfarbe für Zeile andere bewegliche körperliche Gegenstände</summary>
    public const string AndBeweglKoerperlGgstVmTextValue = "$$NL_AndBeweglKoerperlGgstVm";

    /// <summary>Textsymbol für Zeile andere Gegenstände nach § 13 Nr. 1, 2 und 3 ErbStG, z.B. Lizenzbeteiligungen</summary>
    public const string AndGgst1312VmText = "TXT_NL_ANDGGST1312VM";
    /// <summary>Symbolfarbe für Zeile andere Gegenstände nach § 13 Nr. 1, 2 und 3 ErbStG, z.B. Lizenzbeteiligungen</summary>
    public const string AndGgst1312VmTextValue = "$$NL_AndGgst1312Vm";

    /// <summary>Textsymbol für Zeile Rechte</summary>
    public const string RechteVmText = "TXT_NL_RECHTEVM";
    /// <summary>Symbolfarbe für Zeile Rechte</summary>
    public const string RechteVmTextValue = "$$NL_RechteVm";

    /// <summary>Textsymbol für Zeile Schulden Inländisches Grundvermögen, Betriebsvermögen etc.</summary>
    public const string SchuldInlGrundVmText = "TXT_NL_SCHULDINLGRUNDVM";
    /// <summary>Symbolfarbe für Zeile Schulden Inländisches Grundvermögen, Betriebsvermögen etc.</summary>
    public const string SchuldInlGrundVmTextValue = "$$NL_SchuldInlGrundVm";

    /// <summary>Textsymbol für Zeile Schulden EU / EWR Grundvermögen, Betriebsvermögen etc.</summary>
    public const string SchuldEuewrGrundVmText = "TXT_NL_SCHULDEUEWRGRUNDVM";
    /// <summary>Symbolfarbe für Zeile Schulden EU / EWR Grundvermögen, Betriebsvermögen etc.</summary>
    public const string SchuldEuewrGrundVmTextValue = "$$NL_SchuldEuewrGrundVm";

    /// <summary>Textsymbol für Zeile Schulden Ausländisches Grundvermögen, Betriebsvermögen etc. (kein Drittstaat)</summary>
    public const string SchuldAuslGrundVmText = "TXT_NL_SCHULDAUSLGRUNDVM";
    /// <summary>Symbolfarbe für Zeile Schulden Ausländisches Grundvermögen, Betriebsvermögen etc. (kein Drittstaat)</summary>
    public const string SchuldAuslGrundVmTextValue = "$$NL_SchuldAuslGrundVm";

    /// <summary>Textsymbol für Zeile Schulden Inländischer Gewerbebetrieb (mit Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string SchuldInlNiNoAntVmText = "TXT_NL_SCHULDINLNINOANTVM";
    /// <summary>Symbolfarbe für Zeile Schulden Inländischer Gewerbebetrieb (mit Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string SchuldInlNiNoAntVmTextValue = "$$NL_SchuldInlNiNoAntVm";

    /// <summary>Textsymbol für Zeile Schulden  EU / EWR Gewerbebetrieb</summary>
    public const string SchuldEuewrNiNoAntVmText = "TXT_NL_SCHULDEUEWRNINOANTVM";
    /// <summary>Symbolfarbe für Zeile Schulden  EU / EWR Gewerbebetrieb</summary>
    public const string SchuldEuewrNiNoAntVmTextValue = "$$NL_SchuldEuewrNiNoAntVm";

    /// <summary>Textsymbol für Zeile Schulden Ausländischer Gewerbebetrieb (kein Drittstaat) (mit Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string SchuldAuslNiNoAntVmText = "TXT_NL_SCHULDAUSLNINOANTVM";
    /// <summary>Symbolfarbe für Zeile Schulden Ausländischer Gewerbebetrieb (kein Drittstaat) (mit Nichterwerbstätigkeit nach § 26 Nr. 2 LuForstBewG)</summary>
    public const string SchuldAuslNiNoAntVmTextValue = "$$NL_SchuldAuslNiNoAntVm";

    /// <summary>Textsymbol für Zeile Schulden Inländische Anteile an Kapitalgesellschaften</summary>
    public const string SchuldInlNoAntVmText = "TXT_NL_SCHULDINLNOANTVM";
    /// <summary>Symbolfarbe für Zeile Schulden Inländische Anteile an Kapitalgesellschaften</summary>
    public const string SchuldInlNoAntVmTextValue = "$$NL_SchuldInlNoAntVm";

    /// <summary>Textsymbol für Zeile Schulden EU / EWR Anteile an Kapitalgesellschaften</summary>
    public const string SchuldEuewrNoAntVmText = "TXT_NL_SCHULDEUEWRNOANTVM";
    /// <summary>Symbolfarbe für Zeile Schulden EU / EWR Anteile an Kapitalgesellschaften</summary>
    public const string SchuldEuewrNoAntVmTextValue = "$$NL_SchuldEuewrNoAntVm";

    /// <summary>Textsymbol für Zeile Schulden Ausländische Anteile an Kapitalgesellschaften (kein Drittstaat)</summary>
    public const string SchuldAuslNoAntVmText = "TXT_NL_SCHULDAUSLNOANTVM";
    /// <summary>Symbolfarbe für Zeile Schulden Ausländische Anteile an Kapitalgesellschaften (kein Drittstaat)</summary>
    public const string SchuldAuslNoAntVmTextValue = "$$NL_SchuldAuslNoAntVm";

    /// <summary>Textsymbol für Zeile Schulden andere bewegliche körperliche Gegenstände</summary>
    public const string SchuldAndBeweglKoerperlGgstVmText = "TXT_NL_SCHULDANDBEWEGLKOERPERLGGSTVM";
    /// <summary>Symbolfarbe für Zeile Schulden andere bewegliche körperliche Gegenstände</summary>
    public const string SchuldAndBeweglKoerperlGgstVmTextValue = "$$NL_SchuldAndBeweglKoerperlGgstVm";

    /// <summary>Textsymbol für Zeile Schulden andere Gegenstände nach § 13 Nr. 1, 2 und 3 ErbStG, z.B. Lizenzbeteiligungen</summary>
    public const string SchuldAndGgst1312VmText = "TXT_NL_SCHULDANDGGST1312VM";
    /// <summary>Symbolfarbe für Zeile Schulden andere Gegenstände nach § 13 Nr. 1, 2 und 3 ErbStG, z.B. Lizenzbeteiligungen</summary>
    public const string SchuldAndGgst1312VmTextValue = "$$NL_SchuldAndGgst1312Vm";

    /// <summary>Textsymbol für Zeile Sonstige Schulden</summary>
    public const string SonstigeSchuldenVmText = "TXT_NL_SONSTIGESCHULDENVM";
    /// <summary>Symbolfarbe für Zeile Sonstige Schulden</summary>
    public const string SonstigeSchuldenVmTextValue = "$$NL_SonstigeSchuldenVm";

    /// <summary>Textsymbol für Zeile Lasten</summary>
    public const string LastenVmText = "TXT_NL_LASTENVM";
    /// <summary>Symbolfarbe für Zeile Lasten</summary>
    public const string LastenVmTextValue = "$$NL_LastenVm";

    // LIB-Liste SINachlassBeispielrechnung

    /// <summary>Textsymbol für die Überschrift der Berechnung Einzelne Berechnungen</summary>
    public const string EinzelneBerechnungenText = "TXT_NL_EINZELNEBERECHNUNGEN";
    /// <summary>Textsymbol für die Überschrift der Berechnung Einzelne Berechnungen</summary>
    public const string EinzelneBerechnungenTextValue = "$$NL_EinzelneBerechnungen";

    /// <summary>Textsymbol für die Überschrift der Berechnung "Übersicht"</summary>
    public const string TitelUebersichtSachvermaechtText = "TXT_NL_TITELUEBERSICHTSACHVERMAECHT";
    /// <summary>Textsymbol für die Überschrift der Berechnung "Übersicht"</summary>
    public const string TitelUebersichtSachvermaechtTextValue = "$$NL_TitelUebersichtSachvermaecht";

    /// <summary>Textsymbol für die Überschrift der Berechnung "Ende Übersicht"</summary>
    public const string EndeUebersichtSachvermaechtText = "TXT_NL_ENDEUEBERSICHTSACHVERMAECHT";
    /// <summary>Textsymbol für die Überschrift der Berechnung "Ende Übersicht"</summary>
    public const string EndeUebersichtSachvermaechtTextValue = "$$NL_EndeUebersichtSachvermaecht";

    /// <summary>Textsymbol für die Überschrift der Berechnung "Vermächtnis/Erbersatzanspruch - Vermögen"</summary>
    public const string TitelUebersichtSachvermaechtVermoegenText = "TXT_NL_TITELUEBERSICHTSACHVERMAECHTVERMOEGEN";
    /// <summary>Textsymbol für die Überschrift der Berechnung "Vermächtnis/Erbersatzanspruch - Vermögen"</summary>
    public const string TitelUebersichtSachvermaechtVermoegenTextValue = "$$NL_TitelUebersichtSachvermaechtVermoegen";

    /// <summary>Textsymbol für die Überschrift der Berechnung "Ende Vermächtnis/Erbersatzanspruch - Vermögen"</summary>
    public const string EndeUebersichtSachvermaechtVermoegenText = "TXT_NL_ENDEUEBERSICHTSACHVERMAECHTVERMOEGEN";
    /// <summary>Textsymbol für die Überschrift der Berechnung "Ende Vermächtnis/Erbersatzanspruch - Vermögen"</summary>
    public const string EndeUebersichtSachvermaechtVermoegenTextValue = "$$NL_EndeUebersichtSachvermaechtVermoegen";

    /// <summary>Textsymbol für die Überschrift der Berechnung "Vermächtnis/Erbersatzanspruch - Schulden"</summary>
    public const string TitelUebersichtSachvermaechtSchuldenText = "TXT_NL_TITELUEBERSICHTSACHVERMAECHTSCHULDEN";
    /// <summary>Textsymbol für die Überschrift der Berechnung "Vermächtnis/Erbersatzanspruch - Schulden"</summary>
    public const string TitelUebersichtSachvermaechtSchuldenTextValue = "$$NL_TitelUebersichtSachvermaechtSchulden";

    /// <summary>Textsymbol für die Überschrift der Berechnung "Ende Vermächtnis/Erbersatzanspruch - Schulden"</summary>
    public const string EndeUebersichtSachvermaechtSchuldenText = "TXT_NL_ENDEUEBERSICHTSACHVERMAECHTSCHULDEN";
    /// <summary>Textsymbol für die Überschrift der Berechnung "Ende Vermächtnis/Erbersatzanspruch - Schulden"</summary>
    public const string EndeUebersichtSachvermaechtSchuldenTextValue = "$$NL_EndeUebersichtSachvermaechtSchulden";
    #endregion

    /// <summary>
    /// A private constructor with no body stops any code outside the class from creating an
    /// instance. Since the class is also sealed, no subclass can call this constructor either. This
    /// loses nothing, because const members are implicitly static and are reached only through the
    /// type name, as in NachlassTextKeys.LeerzeileText. No member reads or writes instance state.
    /// </summary>
    private NachlassTextKeys() { }
  }
}
