namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHAngabenZurBeteiligung
    {
        /// <summary>
        /// Gets or sets
        /// Gibt es "im Anteil am gem. Wert des Bertiebs"
        /// </summary>
        public decimal GemeinerWertDesBetriebsVerm { get; set; }

        /// <summary>
        /// Gets or sets
        /// Gibt es "im Anteil am gem. Wert des SBVs"
        /// </summary>
        public decimal GemeinerWertDesSBV { get; set; }

        /// <summary>
        /// Gets or sets
        /// ZaehlerText
        /// </summary>
        public decimal AnteilZaehler { get; set; }

        /// <summary>
        /// Gets or sets
        /// NennerText
        /// </summary>
        public decimal AnteilNenner { get; set; }
    }

    /// <summary>
    /// GmbH Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHAnteilAmGemeinenWertDesBetriebsVerm
    {
        /// <summary>
        /// Gets or sets
        /// "Anteil am gemeinen Wert des Betriebsvermögens"
        /// </summary>
        public decimal GemeinerWertDesAnteilsAmBetriebsVerm { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal VerbleibenderZuVerteilenderWert { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal AnteilAmVerbleibendenWert { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal AnteilDesGesellschaftersAmGHV { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHAnteiligesVermoegenUndSchulden
    {
        /// <summary>
        /// Gets or sets
        /// Anteil des Übrigen Verw.Vermögens
        /// </summary>
        public decimal AnteiligesUebrigesVerwaltVerm { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal AnteiligesJungesUebrigesVerwaltVerm { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal AnteiligeFinanzmittel { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal AnteiligeJungeFinanzmittel { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal AnteiligeSchulden { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHAufteilungsmassstab
    {
        /// <summary>
        /// Gets or sets
        /// Aufteiluingsmassstab
        /// </summary>
        public decimal Aufteilungsmassstab { get; set; }

        /// <summary>
        /// Gets or sets
        /// Text des Zählers im Aufteilungsmasstab
        /// </summary>
        public string S_TEXT_FUER_ZAEHLER { get; set; }

        /// <summary>
        /// Gets or sets
        /// Text des Nenners im Aufteilungsmasstab
        /// </summary>
        public string S_TEXT_FUER_NENNER { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHGesamtkapital
    {
        /// <summary>
        /// Gets or sets
        /// Gesamtkapital maßgebliches Tableau
        /// </summary>
        public decimal Gesamtkapital { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHGesamtkapitalKapGes
    {
        /// <summary>
        /// Gets or sets
        /// Gesamtkapital
        /// </summary>
        public decimal Gesamtkapital { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHGesamtkapitalPersGes
    {
        /// <summary>
        /// Gets or sets
        /// Gesamtkapital
        /// </summary>
        public decimal Gesamtkapital { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHSchuldenImErworbenenSBV
    {
        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal SchuldenInsgesamtSBV { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHUebergabeWerteAnEF
    {
        /// <summary>
        /// Gets or sets
        /// Übergab-Werte AN EF_Nr65
        /// </summary>
        public decimal? ProzGrenze20 { get; set; }

        /// <summary>
        /// Gets or sets
        /// Übergab-Werte AN EF_Nr66
        /// </summary>
        public decimal ProzGrenze90 { get; set; }

        /// <summary>
        /// Gets or sets
        /// Übergab-Werte AN EF_Nr80
        /// </summary>
        public decimal BegVerm13a { get; set; }

        /// <summary>
        /// Gets or sets
        /// Übergab-Werte AN EF_Nr96
        /// </summary>
        public decimal BegVerm13aFuerGesamthand { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHVerwaltVermQuoteZurPruefungDer20ProzGrenze
    {
        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal VerwaltVermNachPara13bAbs3Und4ErbStG { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal AnteilVerwaltVermAmBegFaehigenVermDesBetriebs { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHBegVermNachPara13bAbs2ErbStG
    {
        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal AnteilAmNichtBegTeilDesNettowertsDesVerwaltVerm { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal BegVermNachPara13bAbs2ErbStG { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHSteuerpflichtigesVerwaltVerm
    {
        /// <summary>
        /// Gets or sets
        /// TxtBStGekuerzterNettowertDesVerwaltVermOhneJungesVerwaltVerm
        /// </summary>
        public decimal GekuerzterNettowertDesVerwaltVermOhneJungesVerwaltVerm { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal SteuerpflichtigesVerwaltVermNichtBegVerm { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHUnschaedlichesVerwaltVermNachPara13bAbs7ErbStG
    {
        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal BMGFuerDasUnschaedlicheVerwaltVerm { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal UnschaedlichesVerwaltVerm { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHAbzugVonAVVerm
    {
        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal MitAVVermJungesUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal AVJungesUebrigesVerwaltVerm { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal VerbleibendesUebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal AVUebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal MitAVVermUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal UebrigesVerwaltVermNachPara13bAb4Nr1Bis4ErbStG { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal MitAVVermFinanzmittelVerrechneteSchuldenAusAVVerpflichtungen { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal AVFinanzmittel { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal AVSchulden { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public bool IsUebrigesVerwaltVermKleiner0 { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public bool IsFinanzmittelKleiner0 { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public bool IsSchuldenKleiner0 { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHFinanzmittel
    {
        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal FinanzmittelNachPara13bAbs4Nr5ErbStG { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public bool Pruefhinweis { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHAnteilDerUebertragenenFinanzmittelSBV
    {
        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal VerhaeltnisInProz { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal JungeFinanzmittelSBV { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHJungeFinanzmittelImSBV
    {
        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal JungeFinanzmittelSBV { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG
    {
        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal Saldo { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal JungeFinanzmittel { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public string HinweisBegrenzung { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHJungesUebrigesVerwaltVerm
    {
        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal JungesUebrigesVerwaltVermDesBetriebs { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal JungesUebrigesVerwaltVerm { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden
    {
        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal VerrechneteSchuldenAusAVVerpflichtungen { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal DurchschnittlicherSchuldenstandNachAbzugDerAVVerpflichtungen { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal DenDurchschnittlichenSchuldenstandUebersteigendeSchulden { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal NichtVerrechenbareSchulden { get; set; }

        /// <summary>
        /// Gets or sets
        /// Allgemein MitFinanzmittelnVerrechenbareSchulden
        /// </summary>
        public decimal MitFinanzmittelnVerrechenbareSchulden { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal MitFinanzmittelnVerrechenbareSchuldenNachNachgeordnetenGesellschaften { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHNachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden
    {
        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal NachAnwendungPara13bAbs4ErbStGVerbleibendeSchulden { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public bool Pruefhinweis { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHNettowertDesVerwaltVermNachPara13bAbs6ErbStG
    {
        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal WertDesVerwaltVerm { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal VerbleibendeAnteiligeSchuldenNachPara13bAbs6ErbStG { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal NettowertDesVerwaltVerm { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public bool Pruefhinweis { get; set; }
    }
    
    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHPruefungDer90ProzGrenze
    {
        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal BruttoVerwaltVerm { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal AnteilBruttoVerwaltVermAmBegFaehigenVermDesBetriebs { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public bool TxtBStHinweisQuoteKleiner90Proz { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHSchulden
    {
        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal Schulden { get; set; }

        /// <summary>
        /// Gets or sets
        /// AB-Schulden
        /// </summary>
        public bool Pruefhinweis { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHUebrigesVerwaltVerm
    {
        /// <summary>
        /// Gets or sets
        /// TxtBStUebrigesVerwaltVermDesBetriebsNachPara13bAbs4Nr1Bis4ErbStG
        /// </summary>
        public decimal UebrigesVerwaltVermDesBetriebsNachPara13bAbs4Nr1Bis4ErbStG { get; set; }

        /// <summary>
        /// Gets or sets
        /// TxtBStUebrigesVerwaltVermDesBetriebsNachPara13bAbs4Nr1Bis4ErbStGNachInvestitionsklausel
        /// </summary>
        public decimal UebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStGNachInvestitionsklausel { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermPersGesAufDieBeteiligungEntfallendenWerteImSBV
    {
        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal SummeUebrigesVerwaltVermGHVSBV { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal SummeJungesUebrigesVerwaltVermGHVSBV { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal SummeFinanzmittelGHVSBV { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal SummeJungeFinanzmittelGHVSBV { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal SummeSchuldenGHVSBV { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermPersGesFinanzmittelImSBV
    {
        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal FinanzmittelSBV { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal ProzSatz { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermPersGesJungeFinanzmittelImSBV
    {
        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal SaldoSBV { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal JungeFinanzmittelNachPara13bAbs4Nr5S2SBV { get; set; }

        /// <summary>
        /// Gets or sets
        /// GetAnteilDerJungenFinanzmittelSBV
        /// </summary>
        public decimal AnteilDerJungenFinanzmittelSBV { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermPersGesJungesUebrigesVerwaltVermImSBV
    {
        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal JungesUebrigesVerwaltVermDesBetriebsSBV { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal JungesUebrigesVerwaltvermNachPara13bAbs7S2SBV { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermPersGesSchuldenImSBV
    {
        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal SummeSchuldenSBV { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermPersGesUebrigesVerwaltVermImSBV
    {
        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal VerwaltVermSBV { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal VerwaltVermOhneFinanzmittelSBV { get; set; }
    }

    /// <summary>
    /// EU Gmbh Daten, auf der S3 der ESt ErbSt3B
    /// </summary>
    public class Beg13abUnternehmensVermEUGmbHVerwaltVermOhneJungeFinanzmittel
    {
        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal FinanzmittelOhneJungeFinanzmittel { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal FinanzmittelNachAbzugVonSchulden { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal Sockelbetrag { get; set; }

        /// <summary>
        /// Gets or sets
        /// </summary>
        public decimal FinanzmittelNachAbzugVonSchuldenUndSockelbetrag { get; set; }

        /// <summary>
        /// Gets or sets
        /// "Ja" oder "Nein" - wenn Nein, M80125-8252
        /// </summary>
        public string Antwort { get; set; }
    }
}
