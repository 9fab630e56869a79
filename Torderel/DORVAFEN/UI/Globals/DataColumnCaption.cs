/*
 * Supplies the German header texts shown above grid columns and beside input fields for assets,
 * debts, relief rules, prior acquisitions and usufruct entries. Each text is a compile-time
 * constant, so C# copies its value into every assembly that references it, and those assemblies
 * must be rebuilt before a changed text appears there. Most members share their name with a member
 * of DataColumnKeys that holds the matching data key. The captions carry no key themselves, so the
 * pairing rests only on equal member names, and renaming a member on one side breaks it. Several
 * captions read alike although they label different columns, so the header text alone does not
 * identify a column.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.UI.Globals
{
  /// <summary>
  /// Several texts repeat under different members. Bezeichnung and BezeichnungSchuld both show
  /// "Bezeichnung", Berechtigter and Berechtigter1 both show "Berechtigter", and KapitalwertVw and
  /// KapitalwertVerkehrswert both show "Kapitalwert (Verkehrswert)". DavonBetriebsvermoegen and
  /// DavonBV differ only in the case of the first letter. Many texts differ from their member name.
  /// WertBeiBeginnZugewinngemeinschaft shows only "Wert", VerkehrswertSchuld shows "Nennwert der
  /// Schuld", SteuerwertVorerwerb shows "zu entrichtende Steuer" and WertWohnteilBetriebswohnung
  /// shows "Anteil Verwaltungsvermögen". A few values such as IsBewertBewG, IdBerechtigter1 and the
  /// MuEigenschaft members are identifier-like text, and they appear exactly as written wherever
  /// they are shown.
  /// </summary>
  public static class DataColumnCaption
  {
    /// <summary>
    /// anteiliges Eigentum
    /// </summary>
    public const string AnteiligesEigentum = "anteiliges Eigentum";

    /// <summary>
    /// Bezeichnung
    /// </summary>
    public const string Bezeichnung = "Bezeichnung";

    /// <summary>
    /// Datum letzer Änderung
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Dat")]
    public const string DatAenderung = "Zuletzt gespeichert";

    /// <summary>
    /// Id des Vermoegens
    /// </summary>
    public const string IdGegenstand = "Id Gegenstand";

    /// <summary>
    /// Id Recordset
    /// </summary>
    public const string IdRecSet = "Id RecSet";

    /// <summary>
    /// Id Recordset der Schuld
    /// </summary>
    public const string IdRecSetSchuld = "Id RecSet Schuld";

    /// <summary>
    /// Id Vermögen/Gegenstand (Steuerbaukasten)
    /// </summary>
    public const string IdVermoegen = "Id Vermögen";

    /// <summary>
    /// Id Berechtigter
    /// </summary>
    public const string IdBerechtigter = "Id Berechtigter";

    /// <summary>
    /// Id Bewertung
    /// </summary>
    public const string IdBewertung = "Id Bewertung";

    /// <summary>
    /// Steuerwert
    /// </summary>
    public const string Steuerwert = "Steuerwert";

    /// <summary>
    /// Berechneter Steuerwert
    /// </summary>
    public const string SteuerwertBerechnet = "Berechneter Steuerwert";

    /// <summary>
    /// Verkehrswert
    /// </summary>
    public const string Verkehrswert = "Verkehrswert";

    /// <summary>
    /// Wert am Stichtag
    /// </summary>
    public const string WertAmStichtag = "Wert am Stichtag";

    /// <summary>
    /// "Notizen"
    /// </summary>
    public const string Notizen = "Notizen";

    /// <summary>
    /// "Wert -- Bei Beginn der Zugewinngemeinschaft"
    /// </summary>
    public const string WertBeiBeginnZugewinngemeinschaft = "Wert";

    /// <summary>
    /// "Indizierter Wert"
    /// </summary>
    public const string IndizierterWert = "Indizierter Wert";

    /// <summary>
    /// "Wert bei Zurechnung"
    /// </summary>
    public const string WertBeiZurechnung = "Wert bei Zurechnung";

    /// <summary>
    /// "Preis-Index"
    /// </summary>
    public const string PreisIndex = "Preis-Index";

    /// <summary>
    /// "Preis-Index -- Ende der Zugewinngemeinschaft"
    /// </summary>
    public const string PreisIndexEnde = "Preis-Index Ende Zugewinngemeinschaft";

    // Begünstigungen-----------------------------------------------------

    /// <summary>
    /// Zeige anzusetzenden Steuerwert
    /// </summary>
    public const string AnzusetzenderSteuerwert = "Anzusetzender Steuerwert";

    /// <summary>
    /// Zeige anzusetzenden Verkehrswert
    /// </summary>
    public const string AnzusetzenderVerkehrswert = "Anzusetzender Verkehrswert";

    /// <summary>
    /// Zeige anzusetzenden Steuerwert
    /// </summary>
    public const string AnzusetzenderSteuerwertSchulden = "Anzusetzender Steuerwert Schulden";

    /// <summary>
    /// Anteil Begünstigter
    /// </summary>
    public const string AnteilBeguenstigt = "Anteil Begünstigter";

    /// <summary>
    /// Nettoverwaltungsvermögen der Schuld
    /// </summary>
    public const string AnteilSchuldNettoVerwaltVerm = "Anteil Nettoverwaltungsvermögen Schuld";

    /// <summary>
    /// "Höhe des Verwaltungsvermögens"
    /// </summary>
    public const string ArtHoeheDesVerwaltVerm = "Höhe des Verwaltungsvermögens";

    /// <summary>
    /// Zeige die Abfindungen
    /// </summary>
    public const string Abfindungen = "Abfindungen";

    // Angaben zum Finanzamt
    /// <summary>
    /// Finanzamt
    /// </summary>
    public const string Finanzamt = "Finanzamt";

    /// <summary>
    /// "Steuerbefreit nach DBA"
    /// </summary>
    public const string IsSteuerbefreitDBA = "Steuerbefreit nach DBA";

    /// <summary>
    /// The attribute only silences the code-analysis naming rule for the trailing "a" in the member
    /// name. SuppressMessageAttribute is conditional on the CODE_ANALYSIS symbol, so it has no
    /// effect at run time and leaves the caption value unchanged. The same kind of suppression sits
    /// on BeguenstigungNach13b for "b" and on DatAenderung for "Dat". The caption text keeps the
    /// section sign "§", so anything that renders or stores it must handle non-ASCII characters.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
    public const string IsBeguenstNach13a = "Begünstigt nach § 13a";

    /// <summary>
    /// "Nettoverwaltungsvermögen (Sachwerte, Immobilien, Anteile, Forderungen, Versicherungen etc.)"
    /// </summary>
    public const string NettoVerwaltVerm = "Nettoverwaltungsvermögen";

    /// <summary>
    /// Lage
    /// </summary>
    public const string Lage = "Lage";

    /// <summary>
    /// Ort
    /// </summary>
    public const string Ort = "Ort";

    /// <summary>
    /// PLZ
    /// </summary>
    public const string PLZ = "PLZ";

    /// <summary>
    /// Straße und Hausnummer
    /// </summary>
    public const string StrasseHsnr = "Straße und Hausnummer";

    /// <summary>
    /// Steuernummer
    /// </summary>
    public const string Steuernummer = "Steuernummer";

    /// <summary>
    /// Schulden
    /// </summary>
    public const string Schulden = "Schulden";

    /// <summary>
    /// Steuerwert der Schulden
    /// </summary>
    public const string SchuldenSteuerwert = "Steuerwert Schulden";

    /// <summary>
    /// Verkehrswert der Schulden
    /// </summary>
    public const string SchuldenVerkehrswert = "Verkehrswert Schulden";

    /// <summary>
    /// Bezeichnung
    /// </summary>
    public const string BezeichnungSchuld = "Bezeichnung";

    /// <summary>
    /// Beschreibung
    /// </summary>
    public const string BeschreibungSchuld = "Beschreibung";

    /// <summary>
    /// Gläubiger
    /// </summary>
    public const string Glaeubiger = "Gläubiger";

    /// <summary>
    /// Verkehrswert
    /// </summary>
    public const string VerkehrswertSchuld = "Nennwert der Schuld";

    /// <summary>
    /// Zeige die Art der Erbfallkosten
    /// </summary>
    public const string ArtErbfallkosten = "Art der Kosten";

    #region Rendite Begünstigungen

    /// <summary>
    /// Anteil des Eigentümers
    /// </summary>
    public const string AnteilEigentuemer = "Anteil des Eigentümers";

    /// <summary>
    /// Anteiliger Verkehrswert
    /// </summary>
    public const string AnteiligerVerkehrswert = "Anteiliger Verkehrswert";

    /// <summary>
    /// Anzusetzende Schulden 
    /// </summary>
    public const string AnzusetzendeSchulden = "Anzusetzende Schulden";

    /// <summary>
    /// Davon zu Wohnzwecken
    /// </summary>
    public const string DavonWohnzwecke = "Davon zu Wohnzwecken vermietet";

    /// <summary>
    /// Davon Betriebsvermögen
    /// </summary>
    public const string DavonBetriebsvermoegen = "Davon Betriebsvermögen";

    /// <summary>
    /// Grundbuch/Katasterbezeichnung
    /// </summary>
    public const string Grundbuch = "Grundbuch bzw. Katasterbezeichnung";

    /// <summary>
    /// Gehört zu einem LuF-Betrieb
    /// </summary>
    public const string IsLufBetrieb = "Gehört zu einem LuF-Betrieb";

    /// <summary>
    /// Steuerbefreit mit
    /// </summary>
    public const string SteuerbefreitMit = "Steuerbefreit mit";

    /// <summary>
    /// Anteil Zähler Schuld
    /// </summary>
    public const string AnteilZaehlerSchuld = "Anteil Zähler Schuld";

    /// <summary>
    /// Anteil Nenner Schuld
    /// </summary>
    public const string AnteilNennerSchuld = "Anteil Nenner Schuld";

    /// <summary>
    /// Art des Landes bezogen auf den Emittenten von Wertpapieren
    /// </summary>
    public const string ArtLandWertpapiere = "Sitz der Emittenten";

    /// <summary>
    /// Art der Wertpapiere
    /// </summary>
    public const string ArtWertpapiere = "Wertpapierart";

    /// <summary>
    /// Anzahl
    /// </summary>
    public const string Anzahl = "Anzahl";

    /// <summary>
    /// IsBewertBewG
    /// </summary>
    public const string IsBewertBewG = "IsBewertBewG";

    /// <summary>
    /// Nennwert
    /// </summary>
    public const string NennwertRuecknahmepreis = "Nennwert / Rücknahmepreis";

    /// <summary>
    /// Nenner 
    /// </summary>
    public const string Nenner = "Nenner";

    /// <summary>
    /// Stückzinsen
    /// </summary>
    public const string Stueckzins = "Stückzinsen";

    /// <summary>
    /// Zähler
    /// </summary>
    public const string Zaehler = "Zähler";

    /// <summary>
    /// Asrt der Forderung bezogen auf den Schuldner
    /// </summary>
    public const string ArtDerForderung = "Art der Forderung";

    /// <summary>
    /// The header shows only "Zinsen", but the matching member in DataColumnKeys holds the key
    /// "NochNichtGutgeschriebeneZinsen". The short caption and the long key therefore label the
    /// same column. Changing either value leaves the other untouched, because the two are linked
    /// only through the shared member name NichtZinsen.
    /// </summary>
    public const string NichtZinsen = "Zinsen";

    /// <summary>
    /// Nennwert z.B. von Kapitalforderungen
    /// </summary>
    public const string Nennwert = "Nennwert";

    /// <summary>
    /// Schuldner von Kapitalforderungen
    /// </summary>
    public const string Schuldner = "Schuldner";

    /// <summary>
    /// Steuerberatungskosten
    /// </summary>
    public const string Steuerberatungskosten = "Es handelt sich um StB-Kosten";

    /// <summary>
    /// Höhe der Kosten
    /// </summary>
    public const string SteuerwertKostenGebuehren = "Höhe der Kosten";

    /// <summary>
    /// davon Kostenübernahme
    /// </summary>
    public const string VerkehrswertKostenGebuehren = "davon Kostenübernahme";

    /// <summary>
    /// Art des Gegenstands
    /// </summary>
    public const string ArtDesGegenstands = "Art des Gegenstands";

    /// <summary>
    /// Belasteter
    /// </summary>
    public const string Belasteter = "Belasteter";

    /// <summary>
    /// Berechtigter
    /// </summary>
    public const string Berechtigter = "Berechtigter";

    /// <summary>
    /// Beschreibung
    /// </summary>
    public const string Beschreibung = "Beschreibung";

    /// <summary>
    /// Jahreswert (Steuerwert)
    /// </summary>
    public const string JahreswertSw = "Jahreswert (Steuerwert)";

    /// <summary>
    /// Kapitalwert (Verkehrswert)
    /// </summary>
    public const string KapitalwertVw = "Kapitalwert (Verkehrswert)";

    /// <summary>
    /// Kapitalwert (Steuerwert)
    /// </summary>
    public const string KapitalwertSw = "Kapitalwert (Steuerwert)";

    /// <summary>
    /// Bruch
    /// </summary>
    public const string AnteilEigentuemerZaehler = "Anteil des Eigentümers Zähler";

    /// <summary>
    /// Bruch
    /// </summary>
    public const string AnteilEigentuemerNenner = "Anteil des Eigentümers Nenner";

    /// <summary>
    /// Bezeichnung des Betriebes
    /// </summary>
    public const string BezeichnungDesBetriebes = "Bezeichnung des Betriebes";

    /// <summary>
    /// Grundbuch / Katasterbezeichnung
    /// </summary>
    public const string GrundbuchKatasterBezeichnung = "Grundbuch / Katasterbezeichnung";

    /// <summary>
    /// Anteil Verwaltungsvermögen
    /// </summary>
    public const string WertWohnteilBetriebswohnung = "Anteil Verwaltungsvermögen";

    /// <summary>
    /// Schuld im Zusammenhang mit Wohnteil LuF / Betriebswohnung
    /// </summary>
    public const string WohnteilLufBetriebswohnungSchuld = "Schuld im Zusammenhang mit Wohnteil LuF / Betriebswohnung";

    /// <summary>
    /// Art des Anspruchs
    /// </summary>
    public const string ArtDesAnspruchs = "Art des Anspruchs";

    /// <summary>
    /// Jahreswert
    /// </summary>
    public const string Jahreswert = "Jahreswert";

    #endregion

    #region Inland beteiligt

    /// <summary>
    /// Nennbetrag
    /// </summary>
    public const string AnteilAmNennkapital = "Nennbetrag";

    /// <summary>
    /// Ort
    /// </summary>
    public const string AusgabeortDerAnteile = "Ausgabeort der Anteile";

    /// <summary>
    /// Begünstigung nach §§ 13a, 13b ErbStG
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "b")]
    public const string BeguenstigungNach13b = "Begünstigung nach §§ 13a, 13b ErbStG";

    /// <summary>
    /// Zeige Anteil börsenkurs
    /// </summary>
    public const string BoersenkursNennwert = "Börsenkurs / Nennwert";

    /// <summary>
    /// Ermittlung nach BewG
    /// </summary>
    public const string IsErmittlungNachBewG = "Ermittlung nach BewG";

    /// <summary>
    /// Paketzuschlag in Prozent
    /// </summary>
    public const string Paketzuschlag = "Paketzuschlag %";

    #endregion Inland beteiligt

    #region Hausrat

    /// <summary>
    /// Höhe der Schuld
    /// </summary>
    public const string HoeheDerSchuld = "Höhe der Schuld";

    #endregion

    /// <summary>
    /// Art
    /// </summary>
    public const string ArtZuwendung = "Art der Zuwendung";

    /// <summary>
    /// Gesamtpreis
    /// </summary>
    public const string Gesamtpreis = "Gesamtpreis/Gesamtkosten";

    /// <summary>
    /// Steuerwert
    /// </summary>
    public const string SteuerwertGrundstueck = "Steuerwert des Grundstücks";

    /// <summary>
    /// Verkehrswert
    /// </summary>
    public const string VerkehrswertGrundstueck = "Verkehrswert des Grundstücks";

    /// <summary>
    /// Zuwendung
    /// </summary>
    public const string ZuwendungKaufpreis = "Zuwendung Kaufpreis";

    /// <summary>
    /// Zuwendung
    /// </summary>
    public const string ZuwendungHerstellungskosten = "Zuwendung Herstellungskosten";

    /// <summary>
    /// Zuwendung
    /// </summary>
    public const string ZuwendungBaukosten = "Zuwendung Baukosten";

    /// <summary>
    /// Art der Begünstigung
    /// </summary>
    public const string ArtDerBeguenstigung = "Art der Begünstigung";

    /// <summary>
    /// Gesamthandvermoegen
    /// </summary>
    public const string Gesamthandvermoegen = "Gesamthandvermögen";

    /// <summary>
    /// IsMitunternehmerNiessbrauch
    /// </summary>
    public const string IsMitunternehmerNiessbrauch = "Der Nießbrauchberechtigte ist Mitunternehmer";

    /// <summary>
    /// IsMitunternehmerAnteil
    /// </summary>
    public const string IsMitunternehmerAnteil = "Der Anteilseigner ist Mitunternehmer";

    /// <summary>
    /// Höhe der Verbindlichkeit
    /// </summary>
    public const string HoeheVerbindlichkeit = "Höhe der Verbindlichkeit";

    // Vorerwerbe
    /// <summary>
    /// Art der Beziehung
    /// </summary>
    public const string ArtBeziehung = "Verhältnis zum Schenker";

    /// <summary>
    /// Bezeichnung Gegenstand
    /// </summary>
    public const string BezGegenstand = "Gegenstand";

    /// <summary>
    /// Id Schenker
    /// </summary>
    public const string IdSchenker = "Id Schenker";

    /// <summary>
    /// Id Schenkung
    /// </summary>
    public const string IdAusVorgang = "Id Vorgang";

    /// <summary>
    /// Ist Vorempfang
    /// </summary>
    public const string IsVorempfang = "Ist Vorempfang";

    /// <summary>
    /// Name des Schenkers
    /// </summary>
    public const string NameSchenker = "Schenker Name";

    /// <summary>
    /// Berechneter Steuerwert aus vorherigen Erwerben (kolektiv) laut Bescheid
    /// </summary>
    public const string SteuerwertVorerwerb = "zu entrichtende Steuer";

    /// <summary>
    /// Verbrauch nach §13
    /// </summary>
    public const string Verbrauch13Abs1A = "Verbrauch § 13 Abs. 1a /1c";

    /// <summary>
    /// Verbrauch nach §13
    /// </summary>
    public const string Verbrauch13Abs1B = "Verbrauch § 13 Abs. 1b";

    /// <summary>
    /// Zeitpunkt Zuwendung
    /// </summary>
    public const string ZeitpunktZuwendung = "Zeitpunkt Zuwendung";

    /// <summary>
    /// AnteilZaehler
    /// </summary>
    public const string AnteilZaehler = "Anteil Zähler";

    /// <summary>
    /// AnteilNenner
    /// </summary>
    public const string AnteilNenner = "Anteil Nenner";

    #region Begünstigungen

    /// <summary>
    /// Schulden auf nicht-LandForst
    /// </summary>
    public const string SchuldAufNichtLandForst = "Schulden auf nicht-LandForst";

    /// <summary>
    /// davon Wohnfläche vermietet
    /// </summary>
    public const string DavonWohnVermietet = "davon Wohnfläche vermietet";

    /// <summary>
    /// davon Betriebsvermögen
    /// </summary>
    public const string DavonBV = "davon Betriebsvermögen";

    // Vorerwerbe/ Erbschaftsteuer
    /// <summary>
    /// Zeitabstand
    /// </summary>
    public const string AnzahlJahre = "Zeitabstand";

    /// <summary>
    /// Datum des Erwerbs
    /// </summary>
    public const string DatumErsterwerb = "Datum Ersterwerb";

    /// <summary>
    /// Schulden Stichtag
    /// </summary>
    public const string SchuldenAktuell = "Schulden Stichtag";

    /// <summary>
    /// Schulden des Erwerbs
    /// </summary>
    public const string SchuldenErsterwerb = "Schulden Ersterwerb";

    /// <summary>
    /// SteuerErsterwerb
    /// </summary>
    public const string SteuerErsterwerb = "Entrichtete Steuer";

    /// <summary>
    /// Vermögen Stichtag
    /// </summary>
    public const string VermoegenAktuell = "Vermögen Stichtag";

    /// <summary>
    /// des Erwerbs
    /// </summary>
    public const string VermoegenErsterwerb = "Vermögen Ersterwerb";

    #endregion

    #region Nießbrauch
    /// <summary>
    /// Berechtigter
    /// </summary>
    public const string Berechtigter1 = "Berechtigter";

    /// <summary>
    /// Berechtigter2
    /// </summary>
    public const string Berechtigter2 = "zweiter Berechtigter";

    /// <summary>
    /// Id des Berechtigten
    /// </summary>
    public const string IdBerechtigter1 = "IdBerechtigter1";

    /// <summary>
    /// Id des Berechtigten
    /// </summary>
    public const string IdBerechtigter2 = "IdBerechtigter2";

    /// <summary>
    /// Niessbrauch Steuerwert Kapitalwert
    /// </summary>
    public const string KapitalwertSteuerwert = "Kapitalswert (Steuerwert)";

    /// <summary>
    /// Niessbrauch Verkehrswert Kapitalwert
    /// </summary>
    public const string KapitalwertVerkehrswert = "Kapitalwert (Verkehrswert)";

    /// <summary>
    /// Niessbrauch Jahreswert
    /// </summary>
    public const string JahreswertSteuerwert = "Jahreswert (Steuerwert)";

    /// <summary>
    /// ArtDerBelastung
    /// </summary>
    public const string ArtDerBelastung = "Art der Belastung";

    /// <summary>
    /// Mu Eigenschaft 1
    /// </summary>
    public const string MuEigenschaft1NiessbrBerechtigter = "MuEigenschaft1NiessbrBerechtigter";

    /// <summary>
    /// Mu Eigenschaft 2
    /// </summary>
    public const string MuEigenschaft2NiessbrBerechtigter = "MuEigenschaft2NiessbrBerechtigter";

    /// <summary>
    /// MuEigenschaft Anteilseigner
    /// </summary>
    public const string MuEigenschaftAnteilseigner = "MuEigenschaftAnteilseigner";
    #endregion
  }
}
