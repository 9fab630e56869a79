/*
 * Supplies the string keys under which asset, debt, relief, prior-acquisition and usufruct values
 * are stored and looked up, as opposed to the display texts in DataColumnCaption. Members pair
 * with captions by name, but it is the key value that identifies a column, and in many places that
 * value differs from the member name. For example, Lage holds "ArtLandBetrieb" and Schenker holds
 * "NameSchenker". Several debt members reuse asset keys, so one string can stand for a column in
 * both lists. Because every value is a const, it is copied into referencing assemblies at compile
 * time, and anything already keyed by an old string will not match a changed one.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.UI.Globals
{
  /// <summary>
  /// Several keys repeat on purpose so that the asset and debt lists use the same column names.
  /// DatAenderung and DatAenderungSchuld are both "DatAenderung", and IsDirty and IsDirtySchuld are
  /// both "IsDirty". IdGegenstandSchuld is "IdGegenstand", IdRecSetSchuld is "IdRecSet",
  /// VerkehrswertSchuld is "Verkehrswert" and SteuerwertSchuld is "Steuerwert". Editing one member
  /// of such a pair moves only that member, so the two lists would then address different columns.
  /// The same key can also carry different headers. Verkehrswert is captioned "Verkehrswert" for
  /// assets, while VerkehrswertSchuld is captioned "Nennwert der Schuld" for debts. Other values
  /// rename their member: SchuldenSteuerwert holds "SchuldenSummeSteuerwert" and
  /// AnteilSchuldNettoVerwaltVerm holds "AnteilSchuldNiBegNettoVerwaltVerm".
  /// </summary>
  public static class DataColumnKeys
  {
    /// <summary>
    /// Jeder Gegenstand hat eine Art; Andere korperliche (bewegliche Gegenstände) haben 2 Arten
    /// </summary>
    public const string ArtGegenstand = "ArtGegenstand";

    /// <summary>
    /// Der Anteil der Erwerbers am Gegenstand an einem erworbenen Vermögen
    /// </summary>
    public const string GetAnteilAlsString = "AnteiligesEigentum";

    /// <summary>
    /// Bezeichnung
    /// </summary>
    public const string Bezeichnung = "Bezeichnung";

    /// <summary>
    /// Datum der letzten Änderung
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Dat")]
    public const string DatAenderung = "DatAenderung";

    /// <summary>
    /// Datum der letzten Änderung bei Schuldliste
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Dat")]
    public const string DatAenderungSchuld = "DatAenderung";

    /// <summary>
    /// Id Bewertung
    /// </summary>
    public const string IdBewertung = "IdBewertung";

    /// <summary>
    /// Id des Vermoegens
    /// </summary>
    public const string IdGegenstand = "IdGegenstand";

    /// <summary>
    /// Id Vermögengegenstand (DORVAFEN) des Recordsets (Bewertung)
    /// </summary>
    public const string IdRecSet = "IdRecSet";
    /// <summary>
    /// Id Vermögen
    /// </summary>
    public const string IdVermoegen = "IdVermoegen";

    /// <summary>
    /// z.Z. noch in Benutzung
    /// </summary>
    public const string IsDirty = "IsDirty";

    /// <summary>
    /// z.Z. noch in Benutzung
    /// </summary>
    public const string IsDirtySchuld = "IsDirty";

    /// <summary>
    /// "Währung"
    /// </summary>
    public const string Waehrung = "Waehrung";

    /// <summary>
    /// "Steuerwert"
    /// </summary>
    public const string Steuerwert = "Steuerwert";

    /// <summary>
    /// "SteuerwertBerechnet"
    /// </summary>
    public const string SteuerwertBerechnet = "SteuerwertBerechnet";

    /// <summary>
    /// "SteuerwertHatVorrang"
    /// </summary>
    public const string SteuerwertHatVorrang = "SteuerwertHatVorrang";

    /// <summary>
    /// "Verkehrswert"
    /// </summary>
    public const string Verkehrswert = "Verkehrswert";

    /// <summary>
    /// "Notizen"
    /// </summary>
    public const string Notizen = "Notizen";

    /// <summary>
    /// "WertBeiBeginnZugewinngemeinschaft"
    /// </summary>
    public const string WertBeiBeginnZugewinngemeinschaft = "WertBeiBeginnZugewinngemeinschaft";

    /// <summary>
    /// "IndizierterWert"
    /// </summary>
    public const string IndizierterWert = "IndizierterWert";

    /// <summary>
    /// "WertBeiZurechnung"
    /// </summary>
    public const string WertBeiZurechnung = "WertBeiZurechnung";

    /// <summary>
    /// "PreisIndex"
    /// </summary>
    public const string PreisIndex = "PreisIndex";

    /// <summary>
    /// "PreisIndexEnde"
    /// </summary>
    public const string PreisIndexEnde = "PreisIndexEnde";

        #region Betriebsvermögen

    /// <summary>
    /// Zeige die Abfindungen
    /// </summary>
    public const string Abfindungen = "Abfindungen";

    /// <summary>
    /// Art der Höhe des Verwaltungsvermögens
    /// </summary>
    public const string ArtHoeheDesVerwaltVerm = "ArtHoeheDesVerwaltVerm";

        #endregion

        #region Erbschaftsteuer

    /// <summary>
    /// Zeige anzusetzenden Steuerwert
    /// </summary>
    public const string AnzusetzenderSteuerwert = "AnzusetzenderSteuerwert";

    /// <summary>
    /// Zeige anzusetzenden Steuerwert Schulden
    /// </summary>
    public const string AnzusetzenderSteuerwertSchulden = "AnzusetzenderSteuerwertSchulden";

    /// <summary>
    /// Zeige anzusetzenden Verkehrswert
    /// </summary>
    public const string AnzusetzenderVerkehrswert = "AnzusetzenderVerkehrswert";
    /// <summary>
    /// Anteil Begünstigter
    /// </summary>
    public const string AnteilBeguenstigt = "AnteilBeguenstigt";

        #endregion

        /// <summary>
    /// Zeige Nettoverwaltungsvermögen der Schuld
    /// </summary>
    public const string AnteilSchuldNettoVerwaltVerm = "AnteilSchuldNiBegNettoVerwaltVerm";

    /// <summary>
    /// Finanzamt
    /// </summary>
    public const string Finanzamt = "Finanzamt";

    /// <summary>
    /// Zeige IsSteuerbefreitDBA
    /// </summary>
    public const string IsSteuerbefreitDBA = "IsSteuerbefreitDBA";

    /// <summary>
    /// The attribute only silences the code-analysis casing rule for the trailing "a" and has no
    /// effect at run time. Here the key equals the member name, which does not hold for the similar
    /// member BeguenstigungNach13b: that member's key is "IsBeguenstNach13b", with an "Is" prefix
    /// the member name lacks. Matching these keys by member name alone would therefore give the
    /// wrong string for one of the two.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
    public const string IsBeguenstNach13a = "IsBeguenstNach13a";

    /// <summary>
    /// "Nettoverwaltungsvermögen (Sachwerte, Immobilien, Anteile, Forderungen, Versicherungen etc.)"
    /// </summary>
    public const string NettoVerwaltVerm = "NettoVerwaltVerm";

    /// <summary>
    /// Lage
    /// </summary>
    public const string Lage = "ArtLandBetrieb";

    /// <summary>
    /// Ort
    /// </summary>
    public const string Ort = "Ort";

    /// <summary>
    /// PLZ
    /// </summary>
    public const string PLZ = "PLZ";

    /// <summary>
    /// Summe Verkehrswert Schulden
    /// </summary>
    public const string SchuldenSummeVerkehrswert = "SchuldenSummeVerkehrswert";

    /// <summary>
    /// Summe Steuerwert Schulden
    /// </summary>
    public const string SchuldenSteuerwert = "SchuldenSummeSteuerwert";

    /// <summary>
    /// Steuernummer
    /// </summary>
    public const string Steuernummer = "Steuernummer";

    /// <summary>
    /// Straße und Hausnummer
    /// </summary>
    public const string StrasseHsnr = "StrasseHsnr";

    /// <summary>
    /// "Bezeichnung"
    /// </summary>
    public const string BezeichnungSchuld = "BezeichnungSchuld";

    /// <summary>
    /// "Beschreibung"
    /// </summary>
    public const string BeschreibungSchuld = "BeschreibungSchuld";

    /// <summary>
    /// "Gläubiger"
    /// </summary>
    public const string Glaeubiger = "Glaeubiger";

    /// <summary>
    /// "Id Gegenstand"
    /// </summary>
    public const string IdGegenstandSchuld = "IdGegenstand";

    /// <summary>
    /// "IdRecSet"
    /// </summary>
    public const string IdRecSetSchuld = "IdRecSet";

    /// <summary>
    /// "Nennwert der Schuld"
    /// </summary>
    public const string VerkehrswertSchuld = "Verkehrswert";

    /// <summary>
    /// "SteuerwertSchuld"
    /// </summary>
    public const string SteuerwertSchuld = "Steuerwert";

    /// <summary>
    /// "ArtErbfallkosten"
    /// </summary>
    public const string ArtErbfallkosten = "ArtErbfallkosten";

    #region Grundvermögen

    /// <summary>
    /// AnzusetzendeSchulden
    /// </summary>
    public const string AnzusetzendeSchulden = "AnzusetzendeSchulden";

    /// <summary>
    /// AnteilEigentuemer
    /// </summary>
    public const string AnteilEigentuemerAsString = "AnteilEigentuemer";

    /// <summary>
    /// AnteilEigentuemer Zaehler
    /// </summary>
    public const string AnteilZaehler = "AnteilZaehler";

    /// <summary>
    /// AnteilEigentuemer Nenner
    /// </summary>
    public const string AnteilNenner = "AnteilNenner";

    /// <summary>
    /// Davon Wohnzwecke Steuerwert
    /// </summary>
    public const string DavonWohnzweckeSW = "DavonWohnzweckeSW";

    /// <summary>
    /// Davon Betriebsvermögen Steuerwert
    /// </summary>
    public const string DavonBetriebsvermoegenSW = "DavonBetriebsvermoegenSW";

    /// <summary>
    /// Davon Betriebsvermögen Verkehrswert
    /// </summary>
    public const string DavonBetriebsvermoegenVW = "DavonBetriebsvermoegenVW";
    /// <summary>
    /// Grundbuch/Katasterbezeichnung
    /// </summary>
    public const string Grundbuch = "Grundbuch";

    /// <summary>
    /// IsLuFBetrieb
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Lu")]
    public const string IsLuFBetrieb = "IsLuFBetrieb";

    /// <summary>
    /// Lage des Grundstücks
    /// </summary>
    public const string LageGrund = "ArtLageGrund";

    /// <summary>
    /// SteuerbefreitMit
    /// </summary>
    public const string SteuerbefreitMit = "SteuerbefreitMit";

    #endregion

    /// <summary>
    /// AnteilEigentuemerZaehler
    /// </summary>
    public const string AnteilEigentuemerZaehler = "AnteilEigentuemerZaehler";
    /// <summary>
    /// AnteilEigentuemerNenner
    /// </summary>
    public const string AnteilEigentuemerNenner = "AnteilEigentuemerNenner";

    /// <summary>
    /// GrundbuchKatasterbezeichnung
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Katasterbezeichnung")]
    public const string GrundbuchKatasterbezeichnung = "GrundbuchKatasterbezeichnung";

    #region LuF Betrieb

    /// <summary>
    /// LandForstLage
    /// </summary>
    public const string LageLandForst = "ArtLand";

    /// <summary>
    /// WertWohnteilBetriebswohnung
    /// </summary>
    public const string WertWohnteilBetriebswohnung = "WertWohnteilBetriebswohnung";

    #endregion

    #region Kapitalforderung

    /// <summary>
    /// Zeige das Bewertungsland bezogen auf den Emittenten von Wertpapieren
    /// </summary>
    public const string ArtLandWertpapiere = "ArtLandWertpapiere";

    /// <summary>
    /// Zeige die Art der Wertpapiere
    /// </summary>
    public const string ArtWertpapiere = "ArtWertpapiere";

    /// <summary>
    /// Anzahl
    /// </summary>
    public const string Anzahl = "Anzahl";

    /// <summary>
    /// IsBewertBewG
    /// </summary>
    public const string IsBewertBewG = "IsBewertBewG";

    /// <summary>
    /// This key serves the nominal value of capital claims, and its caption, also called Nennwert,
    /// reads "Nennwert". The debt column captioned "Nennwert der Schuld" does not use this key. It
    /// comes from VerkehrswertSchuld, whose value is "Verkehrswert", so a change here does not
    /// reach that debt column.
    /// </summary>
    public const string Nennwert = "Nennwert";

    /// <summary>
    /// Nenner 
    /// </summary>
    public const string Nenner = "Nenner";

    /// <summary>
    /// Zeige die Stückzinsen
    /// </summary>
    public const string Stueckzins = "Stueckzins";
    /// <summary>
    /// Zähler
    /// </summary>
    public const string Zaehler = "Zaehler";

    /// <summary>
    /// Zeige Art der Forderung
    /// </summary>
    public const string ArtDerForderung = "ArtDerForderung";

    /// <summary>
    /// The member name is short, but the stored key is the long "NochNichtGutgeschriebeneZinsen",
    /// while the caption member of the same name shows only "Zinsen". Code that builds a key from
    /// the member name, for example "NichtZinsen", will not find this column. Any lookup has to use
    /// the constant itself.
    /// </summary>
    public const string NichtZinsen = "NochNichtGutgeschriebeneZinsen";

    /// <summary>
    /// Zeige Schuldner von Kapitalforderungen
    /// </summary>
    public const string Schuldner = "Schuldner";

    #endregion
    #region Kapitalforderung DORVAFEN 1.x

    /// <summary>
    /// Art des Gegenstands
    /// </summary>
    public const string ArtDesGegenstands = "ArtDesGegenstands";

    /// <summary>
    /// Art des Anspruchs
    /// </summary>
    public const string ArtDesAnspruchs = "ArtDesAnspruchs";

    /// <summary>
    /// IdBerechtigter
    /// </summary>
    public const string IdBerechtigter = "IdBerechtigter";

    /// <summary>
    /// Jahreswert
    /// </summary>
    public const string Jahreswert = "Jahreswert";

    /// <summary>
    /// Belasteter
    /// </summary>
    public const string Belasteter = "Belasteter";

    /// <summary>
    /// Id des Belasteten
    /// </summary>
    public const string IdBelasteter = "IdBelasteter";
    /// <summary>
    /// Berechtigter
    /// </summary>
    public const string Berechtigter = "Berechtigter";

    /// <summary>
    /// Beschreibung
    /// </summary>
    public const string Beschreibung = "Beschreibung";

    /// <summary>
    /// JahreswertSw
    /// </summary>
    public const string JahreswertSw = "JahreswertSw";

    /// <summary>
    /// KapitalwertSw
    /// </summary>
    public const string KapitalwertSw = "KapitalwertSw";

    /// <summary>
    /// KapitalwertVw
    /// </summary>
    public const string KapitalwertVw = "KapitalwertVw";
        #region Beteiligung Inland

    /// <summary>
    /// The key "Ausgabeort" is distinct from AusgabeortDerAnteile, whose value is
    /// "ArtLandNotierteAnteile". The caption "Ausgabeort der Anteile" belongs to that other member
    /// through their shared name. So two keys with similar names are in play here, and only the one
    /// behind AusgabeortDerAnteile has a matching caption member.
    /// </summary>
    public const string Ausgabeort = "Ausgabeort";

    /// <summary>
    /// The stored key is "AnteilAmNennkapital", while the caption member of the same name shows
    /// "Nennbetrag". The key text and the header text therefore do not read alike, so searching the
    /// screens for the header will not lead to this key.
    /// </summary>
    public const string AnteilAmNennkapital = "AnteilAmNennkapital";

    /// <summary>
    /// Zeige Ort
    /// </summary>
    public const string AusgabeortDerAnteile = "ArtLandNotierteAnteile";

    /// <summary>
    /// Zeige Begünstigung nach §§ 13a, 13b
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "b")]
    public const string BeguenstigungNach13b = "IsBeguenstNach13b";

    /// <summary>
    /// Zeige Anteil börsenkurs
    /// </summary>
    public const string BoersenkursNennwert = "BoersenkursNennwert";

    /// <summary>
    /// IsErmittlungNachBewG
    /// </summary>
    public const string IsErmittlungNachBewG = "IsErmittlungNachBewG";

    /// <summary>
    /// Paketzuschlag
    /// </summary>
    public const string Paketzuschlag = "Paketzuschlag";
        #endregion

    #endregion

    #region Schulden

    /// <summary>
    /// Schulden
    /// </summary>
    public const string Schulden = "Schulden";

    /// <summary>
    /// Zuletzt gespeichert
    /// </summary>
    public const string ZuletztGespeichert = "ZuletztGespeichert";

    /// <summary>
    /// Anteil Zaehler
    /// </summary>
    public const string AnteilZaehlerSchuld = "AnteilZaehlerSchuld";

    /// <summary>
    /// Anteil Nenner
    /// </summary>
    public const string AnteilNennerSchuld = "AnteilNennerSchuld";

    /// <summary>
    /// Anteil Eigentümer
    /// </summary>
    public const string AnteilEigentuemerSchuld = "AnteilEigentuemerSchuld";

    /// <summary>
    /// Davon Wohnfläche vermietet
    /// </summary>
    public const string DavonWohnVermietet = "DavonWohnVermietet";

    /// <summary>
    /// Davon Betriebsvermoegen
    /// </summary>
    public const string DavonBV = "DavonBV";

    /// <summary>
    /// Davon Wohnzwecke Schuld
    /// </summary>
    public const string DavonWohnzweckeSchuld = "DavonWohnzweckeSchuld";

    /// <summary>
    /// Davon Betriebsvermoegen Schuld
    /// </summary>
    public const string DavonBetriebsvermoegenSchuld = "DavonBetriebsvermoegenSchuld";

    /// <summary>
    /// "Schulden auf nicht-LandForst"
    /// </summary>
    public const string SchuldAufNichtLandForst = "SchuldAufNichtLandForst";

    /// <summary>
    /// "Schulden auf Wohnteil LuF/Betriebswohnung"
    /// </summary>
    public const string WohnteilLufBetriebswohnungSchuld = "WohnteilLufBetriebswohnungSchuld";

        #endregion

        #region StB-Kosten

    /// <summary>
    /// Handelt es sich um Steuerberatung
    /// </summary>
    public const string IsSteuerberatungskosten = "IsSteuerberatungskosten";

    /// <summary>
    /// The key sits among the tax-advisory cost entries and pairs by name with the caption "Art der
    /// Zuwendung". The Gesamtpreis key that follows drops the slash from its caption: the key is
    /// "GesamtpreisGesamtkosten", while the header reads "Gesamtpreis/Gesamtkosten".
    /// </summary>
    public const string ArtZuwendung = "ArtZuwendung";

    /// <summary>
    /// Gesamtpreis
    /// </summary>
    public const string Gesamtpreis = "GesamtpreisGesamtkosten";

    #endregion

    #region Zuwendungen ohne Gegenleistung
    /// <summary>
    /// The key pairs by name with the caption "Zuwendung Kaufpreis". The key has no space where the
    /// caption has one, so the caption text cannot be used as the key.
    /// </summary>
    public const string ZuwendungKaufpreis = "ZuwendungKaufpreis";

    /// <summary>
    /// The key pairs by name with the caption "Zuwendung Herstellungskosten". As with the
    /// neighbouring keys, the key value equals the member name.
    /// </summary>
    public const string ZuwendungHerstellungskosten = "ZuwendungHerstellungskosten";

    /// <summary>
    /// The key pairs by name with the caption "Zuwendung Baukosten". The three Zuwendung keys
    /// differ only in their suffix, so mixing them up would silently place a value under the wrong
    /// column.
    /// </summary>
    public const string ZuwendungBaukosten = "ZuwendungBaukosten";
        #endregion

        #region Vorerwerbe
    /// <summary>
    /// "ArtDerBeguenstigung"
    /// </summary>
    public const string ArtDerBeguenstigung = "ArtDerBeguenstigung";

    /// <summary>
    /// "Gesamthandvermögen"
    /// </summary>
    public const string Gesamthandvermoegen = "Gesamthandvermoegen";

    /// <summary>
    /// IsMitunternehmerNiessbrauch
    /// </summary>
    public const string IsMitunternehmerNiessbrauch = "IsMitunternehmerNiessbrauch";

    /// <summary>
    /// IsMitunternehmerAnteil
    /// </summary>
    public const string IsMitunternehmerAnteil = "IsMitunternehmerAnteil";

    // Vorerwerbe
    /// <summary>
    /// Art der Beziehung
    /// </summary>
    public const string ArtBeziehung = "ArtBeziehung";
    /// <summary>
    /// Bezeichnung Gegenstand
    /// </summary>
    public const string BezGegenstand = "BezGegenstand";

    /// <summary>
    /// Steuer
    /// </summary>
    public const string EntrichteteSteuer = "EntrichteteSteuer";

    /// <summary>
    /// Id Schenker
    /// </summary>
    public const string IdSchenker = "IdSchenker";

    /// <summary>
    /// Id Schenkung
    /// </summary>
    public const string IdAusVorgang = "IdAusVorgang";

    /// <summary>
    /// Ist Vorempfang
    /// </summary>
    public const string IsVorempfang = "IsVorempfang";

    /// <summary>
    /// Berechneter Steuerwert aus vorherigen Erwerben (kolektiv) laut Bescheid
    /// </summary>
    public const string SteuerwertVorerwerb = "SteuerwertVorerwerb";

    /// <summary>
    /// Name des Schenkers
    /// </summary>
    public const string Schenker = "NameSchenker";

    /// <summary>
    /// Verbrauch nach §13
    /// </summary>
    public const string Verbrauch13Abs1A = "Verbrauch13Abs1A";

    /// <summary>
    /// Verbrauch nach §13
    /// </summary>
    public const string Verbrauch13Abs1B = "Verbrauch13Abs1B";
    /// <summary>
    /// This key belongs to the prior-acquisition group, next to DatumErsterwerb,
    /// DatumAktuellerErwerb and AnzahlJahre. AnzahlJahre is captioned "Zeitabstand", so that header
    /// text does not lead back to its key by name. Naming is also uneven across the two classes in
    /// this group: the key members VermAktuell and VermErsterwerb pair with the caption members
    /// VermoegenAktuell and VermoegenErsterwerb, so those pairs do not match by member name.
    /// </summary>
    public const string ZeitpunktZuwendung = "ZeitpunktZuwendung";

    // weitere Hilfsgrößen
    /// <summary>
    /// Zeitabstand der Erwerbe
    /// </summary>
    public const string AnzahlJahre = "AnzahlJahre";

    /// <summary>
    /// Datum des Ersterwerbs
    /// </summary>
    public const string DatumErsterwerb = "DatumErsterwerb";

    /// <summary>
    /// Datum des aktuellen Erwerbs
    /// </summary>
    public const string DatumAktuellerErwerb = "DatumAktuellerErwerb";

    /// <summary>
    /// Schulden [...] zum Zeitpunkt der Steuer
    /// </summary>
    public const string SchuldenAktuell = "SchuldenAktuell";

    /// <summary>
    /// Schulden [...] bei Ersterwerb
    /// </summary>
    public const string SchuldenErsterwerb = "SchuldenErsterwerb";

    /// <summary>
    /// "Steuer der vorherigen Erwerbe"
    /// </summary>
    public const string SteuerErsterwerb = "SteuerErsterwerb";

    /// <summary>
    /// Vermögen [...] zum Zeitpunkt der Steuer
    /// </summary>
    public const string VermAktuell = "VermAktuell";

    /// <summary>
    /// Vermögen [...] bei Ersterwerb
    /// </summary>
    public const string VermErsterwerb = "VermErsterwerb";

        #endregion

        #region Nießbrauch
    /// <summary>
    /// Berechtigter
    /// </summary>
    public const string Berechtigter1 = "Berechtigter1";

    /// <summary>
    /// Zweiter Berechtigter
    /// </summary>
    public const string Berechtigter2 = "Berechtigter2";

    /// <summary>
    /// Id des Berechtigten
    /// </summary>
    public const string IdBerechtigter1 = "IdBerechtigter1";

    /// <summary>
    /// Id des Berechtigten
    /// </summary>
    public const string IdBerechtigter2 = "IdBerechtigter2";

    /// <summary>
    /// ArtDerBelastung
    /// </summary>
    public const string ArtDerBelastung = "ArtDerBelastung";

    /// <summary>
    /// IdBeguenstigter
    /// </summary>
    public const string IdBeguenstigter = "IdBeguenstigter";

    /// <summary>
    /// Mu Eigenschaft 1
    /// </summary>
    public const string MuEigenschaft1NiessbrBerechtigter = "IsMuEigenschaft1NiessbrBerechtigter";

    /// <summary>
    /// Mu Eigenschaft 2
    /// </summary>
    public const string MuEigenschaft2NiessbrBerechtigter = "IsMuEigenschaft2NiessbrBerechtigter";

    /// <summary>
    /// MuEigenschaft Anteilseigner
    /// </summary>
    public const string MuEigenschaftAnteilseigner = "IsMuEigenschaftAnteilseigner";

    /// <summary>
    /// "WertAnteil"
    /// </summary>
    public const string WertAnteil = "WertAnteil";

    /// <summary>
    /// ZweiterBerechtigter
    /// </summary>
    public const string ZweiterBerechtigter = "ZweiterBerechtigter";
        #endregion
    }
}
