using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// transport data
    /// </summary>
    public interface IGrundBewertTransportable : ITransportData
    {
        /// <summary>
        /// Mandanten-Id
        /// </summary>
        int IdMandant { get; set; }

        /// <summary>
        /// Fremdgrund vorhanden
        /// </summary>
        short? IsFremdgrundVorh { get; set; }

        /// <summary>
        /// Foreign key auf Vermögen (VERMID)
        /// </summary>
        int IdVermoegen { get; set; }

        /// <summary>
        /// Foreign key auf Arbeitsbereich Grundstuecktransferdaten
        /// </summary>
        int IdBewert { get; set; }

        /// <summary>
        /// Wert der letzten Änderung
        /// </summary>
        string DatAenderung { get; set; }

        /// <summary>
        /// Art des Grundstücks laut Beispielfall
        /// </summary>
        short ArtGrund { get; set; }

        /// <summary>
        /// Fläche, gemäß Wertrichtlinien 2006
        /// </summary>
        int Flaeche { get; set; }

        /// <summary>
        /// Bodenrichtwert
        /// </summary>
        decimal? Brw { get; set; }

        /// <summary>
        /// Wert des gemischt genutzten Grundstücks
        /// </summary>
        int? GemWert { get; set; }

        /// <summary>
        /// übliche Jahresmiete des Grundstücks
        /// </summary>
        int? UeblMiete { get; set; }

        /// <summary>
        /// Ertragswert des Grundstücks bzw. Grundstücksteils ohne Berücksichtigung des Bodenrichtwertes
        /// </summary>
        decimal? ErtragswertGeb { get; set; }

        /// <summary>
        /// Besteuerungsjahr
        /// </summary>
        short? BesteuJahr { get; set; }

        /// <summary>
        /// Jahr der Bezugsfertigkeit
        /// </summary>
        short? BezugfertJahr { get; set; }

        /// <summary>
        /// Anzahl Jahr um die die Gesamtnutzungsdauer nach Modernisierungen verlängert wurde
        /// </summary>
        short? JahreVerlaengerung { get; set; }

        /// <summary>
        /// sind übliche Mieten ermittelbar
        /// </summary>
        short? IsMieteErmittelbar { get; set; }

        /// <summary>
        /// Gebäude selbstgenutzt
        /// </summary>
        short? IsSelbstgenutzt { get; set; }

        /// <summary>
        /// Das Grundstück wird zu wenigstens 90% Wohnzwecken genutzt
        /// </summary>
        short? IsNurWohnzwecke { get; set; }

        /// <summary>
        /// Altwertminderung mindestens 70% des Gebäudenormalwertes betragen, wenn Grundstück überwiegend zu Wohnzwecken genutzt wird 
        /// </summary>
        decimal? AlterwertMind { get; set; }

        /// <summary>
        /// Grundstück überwiegend zu Wohnzwecken genutzt wird
        /// </summary>
        short? IsNur2WG { get; set; }

        /// <summary>
        /// Erbaurechte sind vorhanden
        /// </summary>
        short? IsErbaurechtVorh { get; set; }

        /// <summary>
        /// Zunächst 2 Wohnzwecke
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "WohnZweck")]
        short? IsNurWohnZweckAnbau { get; set; }

        /// <summary>
        /// Anbau Altwertminderung mindestens 70% des Gebäudenormalwertes betragen, wenn Grundstück überwiegend zu Wohnzwecken genutzt wird 
        /// </summary>
        decimal? AwmAnbau { get; set; }

        /// <summary>
        /// Mietzins für fertige Gebäude sofern die Mietwohngrundstücke eine geschlossene Mietwohnungsbaute auf einem gemeinschaftlich genutzten Hof- oder Gartengelände mit gemeinschaftlichen Einrichtungen (z.B. Wohnstr.) betrieben wird
        /// </summary>
        int? MietzinsFG { get; set; }

        /// <summary>
        /// Mietzins bei anderer Gebäudenutzung
        /// </summary>
        int? Mietzins { get; set; }

        /// <summary>
        /// Nicht fertige Gebäude des Grundstücks
        /// </summary>
        decimal? ErtragswertUnfert { get; set; }

        /// <summary>
        ///  Entstandenen Herstellungskosten
        /// </summary>
        int? EntstandeneHkug { get; set; }

        /// <summary>
        /// gesamte voraussichtliche Herstellung
        /// </summary>
        int? GesamteHkug { get; set; }

        /// <summary>
        /// Erbbauzinsen
        /// </summary>
        int? ErbbauzinsEB { get; set; }

        /// <summary>
        /// Erbbauzinsen
        /// </summary>
        int? ErbbauzinsE { get; set; }

        /// <summary>
        /// Nicht fertiggestellte Gebäude  
        /// </summary>
        int? UeblMieteUnfertGeb { get; set; }

        /// <summary>
        /// Ertragswert
        /// </summary>
        decimal? ErtragswertUnfertGeb { get; set; }

        /// <summary>
        /// sind übliche Mieten ermittelbar
        /// </summary>
        short? IsMieteErmittelbarUnfertGeb { get; set; }

        /// <summary>
        /// Grundstück überwiegend zu Wohnzwecken genutzt wird
        /// </summary>
        short? IsNurWohnzweckUnfertGeb { get; set; }

        /// <summary>
        /// Unfertiges Gebäude des Grundstücks 
        /// </summary>
        short? IsUnfertGebVorhanden { get; set; }

        /// <summary>
        /// übliche Jahresmiete des Grundstücks ohne Berücksichtigung der anbauspezifischen Vorraussetzungen
        /// </summary>
        int? UeblMieteAnbau { get; set; }

        /// <summary>
        /// Summe der Herstellungskosten des Gesamten Gebäudes bis zum Zeitpunkt der Besteuerung
        /// </summary>
        int? HKBisBesteuerung { get; set; }

        /// <summary>
        /// Gesamte Herstellungskosten
        /// </summary>
        int? HKGesamtAnbau { get; set; }

        /// <summary>
        /// Bezugsfertigungsjahr des Anbaues
        /// </summary>
        short? JahrAnbau { get; set; }

        /// <summary>
        /// Sehen Sie eine Altwertminderung nur im Anbau von mindestens 70 Prozent des Gebäudenormalwert als zulässig an, wenn von Wohnzwecken genutzt wird
        /// </summary>
        short? IsAltwertMindAnbau { get; set; }

        /// <summary>
        /// Stichtag
        /// </summary>
        string Stichtag { get; set; }

        /// <summary>
        /// Erbbaurechtsrestzeit kurz (Mindestnutzungsdauer beim Ertragswert) 30 Jahre
        /// </summary>
        short? ArtErbbauRestzeit { get; set; }

        /// <summary>
        /// Prozentzahl Mehrwert Grundstück bezogen auf Erbbauvergleichsgrundstück
        /// </summary>
        short? ErbbauProzEntschaed { get; set; }
    }
}
