using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// transport data
    /// </summary>
    public interface IBW09ErtragswertJahresdatenTransportable : ITransportData
    {
        /// <summary>
        /// Mandanten-Id
        /// </summary>
        int IdMandant { get; set; }

        /// <summary>
        /// Foreign key auf Vermögen (VERMID)
        /// </summary>
        int IdVermoegen { get; set; }

        /// <summary>
        /// Foreign key auf AktienBewert (Id des Kapitalgesellschaftsanteils)
        /// </summary>
        int IdBewert { get; set; }

        /// <summary>
        /// Fortlaufende Nummer
        /// </summary>
        short IdJahresIndex { get; set; }

        /// <summary>
        /// Wirtschaftsjahr
        /// </summary>
        short? Wirtschaftsjahr { get; set; }

        /// <summary>
        /// Ausgangswert
        /// </summary>
        int? Ausgangswert { get; set; }

        /// <summary>
        /// Abzüge im Sinne von § 53 BewG
        /// </summary>
        int? Sonderabschreibungen { get; set; }

        /// <summary>
        /// Bewertungsabschlag gemäß Tz 97 WVR 2012
        /// </summary>
        int? Bewertungsabschlag { get; set; }

        /// <summary>
        /// Zuführungen zu steuerlichen Rücklagen
        /// </summary>
        int? ZufuhrRuecklagen { get; set; }

        /// <summary>
        /// Absetzungen gemäß § 55 BewG
        /// </summary>
        int? Absetzungen { get; set; }

        /// <summary>
        /// Einmalige Verlust- bzw. Aufwandsposten
        /// </summary>
        int? EinmalVerlustAufwand { get; set; }

        /// <summary>
        /// Investitionszulagen an den die Steuer mindernden Aufwand waren enthalten
        /// </summary>
        int? InvestZulage { get; set; }

        /// <summary>
        /// Ertragsteuern
        /// </summary>
        int? ErtragssteuerAufwand { get; set; }

        /// <summary>
        /// Außerordentliche Aufwand nicht notwendiges Grundvermögen (NGrundV)
        /// </summary>
        int? AufwandNichtNotwGrundVerm { get; set; }

        /// <summary>
        /// Außerordentliche Aufwand nicht notwendiges Betriebsvermögen (NBetrV) ohne junges Verwaltungsvermögen
        /// </summary>
        int? AufwandNichtNotwSonst { get; set; }

        /// <summary>
        /// Mit junges Verwaltungsvermögen verbundener Aufwand (VWaerV)
        /// </summary>
        int? AufwandJungesVerm { get; set; }

        /// <summary>
        ///  Verluste aus Beteiligung an Personengesellschaften
        /// </summary>
        int? VerlusteBeteiligung { get; set; }

        /// <summary>
        /// Auflösung von steuerlichen Rücklagen
        /// </summary>
        int? AufloesungRuecklagen { get; set; }

        /// <summary>
        /// Von einer Teilwertabschreibung nach § 6 EStG zurückvereinnahmte Beträge
        /// </summary>
        int? Teilwertzuschreibung { get; set; }

        /// <summary>
        /// Einmalige Veräußerungsgewinne
        /// </summary>
        int? EinmalVeraeussGewinn { get; set; }

        /// <summary>
        /// Außerordentliche Erträge
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Ausserord")]
        int? AusserordErtrag { get; set; }

        /// <summary>
        /// Diese waren in den an die Steuer mindernden Jahresreinertrag enthalten
        /// </summary>
        int? EnthalteneInvestZulage { get; set; }

        /// <summary>
        /// Erstattung von Ertragsteuern bzw. Gewerbesteuerumlage
        /// </summary>
        int? ErstattungErtragsteuer { get; set; }

        /// <summary>
        /// Außerordentliche Erträge aus nicht notwendigem Grundvermögen (NGrundV)
        /// </summary>
        int? ErtragNichtNotwGrundVerm { get; set; }

        /// <summary>
        /// Außerordentliche Erträge aus nicht notwendigem Betriebsvermögen (NBetrV) ohne junges Verwaltungsvermögen
        /// </summary>
        int? ErtragNichtNotwSonst { get; set; }

        /// <summary>
        /// Gewinnausschüttungen/Gewinnanteile von Personengesellschaften
        /// </summary>
        int? ErtragBeteiligung { get; set; }

        /// <summary>
        /// Fiktiver Lohn
        /// </summary>
        int? Unternehmerlohn { get; set; }

        /// <summary>
        /// Junges Verwaltungsvermögen
        /// </summary>
        int? ErtragJungesVerm { get; set; }

        /// <summary>
        /// Sonstige müvL-mindernde/erhöhende Zurechnungen gem. Tz 86 ff. WVR
        /// </summary>
        int? SonstigeVermMindErhoeh { get; set; }

        /// <summary>
        /// Einmalige Gewichtung im Folgejahr
        /// </summary>
        short? Gewichtfaktor { get; set; }
    }
}
