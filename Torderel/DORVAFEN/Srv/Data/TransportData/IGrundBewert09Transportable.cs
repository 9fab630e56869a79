using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// transport data
    /// </summary>
    public interface IGrundBewert09Transportable : ITransportData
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
        short? ArtGrund { get; set; }

        /// <summary>
        /// Fläche, gemäß Wertrichtlinien 2006
        /// </summary>
        int? Flaeche { get; set; }

        /// <summary>
        /// Bodenrichtwert
        /// </summary>
        decimal? Brw { get; set; }

        /// <summary>
        /// Wert des gemischt genutzten Grundstücks
        /// </summary>
        int? GemWert { get; set; }

        /// <summary>
        /// Wert des Gebaeudes gemäß § 67 Abs 1 Satz 2 BewG (Ueblichkeit des Erbbaurechts)
        /// </summary>
        short? ErbbauProzEntschaed { get; set; }

        /// <summary>
        /// Wert des Gebaeudes gemäß § 67 Abs 1 Satz 2 BewG (Herstellkosten des aufstehenden Gebäudes)
        /// </summary>
        int? EntstHerstellkosten { get; set; }

        /// <summary>
        /// Art der Vergleichswertermittlung
        /// </summary>
        short? ArtVergleichswert { get; set; }

        /// <summary>
        /// Vergleichskaufpreis
        /// </summary>
        int? Vergleichskaufpreis { get; set; }

        /// <summary>
        /// sind übliche Mieten ermittelbar
        /// </summary>
        short? IsUeblicheMieteErmittelbar { get; set; }

        /// <summary>
        /// Zu-/Abschlag Vergleichskaufpreis
        /// </summary>
        decimal? ZuAbVergleichGrundStKaufpreis { get; set; }

        /// <summary>
        /// Art des Vergleichsfaktors
        /// </summary>
        short? ArtVergleichsfaktor { get; set; }

        /// <summary>
        /// Vergleichsfaktor fuer Gemeinschaftsflaeche
        /// </summary>
        decimal? VergleichsfaktorGA { get; set; }

        /// <summary>
        /// Zu-/Abschlag Vergleichsfaktor
        /// </summary>
        decimal? ZuAbVergleichGrundStFaktor { get; set; }

        /// <summary>
        /// Bezugseinheit des Vergleichsfaktors
        /// </summary>
        short? ArtBezugseinheit { get; set; }

        /// <summary>
        /// Wert der Bezugseinheit bei Bezug auf m²
        /// </summary>
        int? WertBezugseinheitQM { get; set; }

        /// <summary>
        /// Wert der Bezugseinheit bei Bezug auf Rohertrag bzw. Jahresertrag
        /// </summary>
        int? WertBezugseinheitJahresertrag { get; set; }

        /// <summary>
        /// Wert der Bezugseinheit bei Bezug auf Anderes
        /// </summary>
        int? WertBezugseinheitAnders { get; set; }

        /// <summary>
        /// Art der vereinbarten oder üblichen Jahresmiete inden die Marktverhältnisse eingeflossen sind
        /// </summary>
        short? ArtJahresmiete { get; set; }

        /// <summary>
        /// Vereinbarte Jahresmiete
        /// </summary>
        int? VereinbJahresmiete { get; set; }

        /// <summary>
        /// Ueblichen Jahresmiete
        /// </summary>
        int? UeblJahresmiete { get; set; }

        /// <summary>
        /// ist Flaeche groesser als uebliche Flaeche
        /// </summary>
        short? IsFlaecheGroesserUeblich { get; set; }

        /// <summary>
        /// Teilflaeche, die groesser als ueblich ist
        /// </summary>
        int? TeilflaecheGroesserUeblich { get; set; }

        /// <summary>
        /// Kostenansatz pauschalieren
        /// </summary>
        short? IsKostenansatzPauschal { get; set; }

        /// <summary>
        /// Kosten laut Gutachterausschuss
        /// </summary>
        decimal? KostenLtGA { get; set; }

        /// <summary>
        /// Zinsansatz pauschalieren
        /// </summary>
        short? IsZinsAnsatzPauschal { get; set; }

        /// <summary>
        /// Zinssatz laut Gutachterausschuss
        /// </summary>
        decimal? ZinssatzLtGA { get; set; }

        /// <summary>
        /// Gesamte Nutzungsdauer des Gebäudes
        /// </summary>
        int? Gesamtnutzungsdauer { get; set; }

        /// <summary>
        /// Ist das Gundstuck gewerblich, dann muss es zu mehr als 50% gewerblich genutzt  werden
        /// </summary>
        short? IsGewerblichUeber50 { get; set; }

        /// <summary>
        /// Jahr der Bewertung
        /// </summary>
        short? Bewertungsjahr { get; set; }

        /// <summary>
        /// Jahr der Bezugsfertigkeit
        /// </summary>
        short? BezugsfertJahr { get; set; }

        /// <summary>
        /// Gebäudeteil entspricht dem Gesamtgebäude
        /// </summary>
        short? IsNutzungEinheitlich { get; set; }

        /// <summary>
        /// Regelherstellungskosten
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "RegelHerstellungskosten")]
        int? RegelHerstellungskosten { get; set; }

        /// <summary>
        /// Bruttogrundflaeche
        /// </summary>
        decimal? Bruttogrundflaeche { get; set; }

        /// <summary>
        /// Differenzierte Herstellungskosten (Summe)
        /// </summary>
        int? HerstellkostenDifferenziert { get; set; }

        /// <summary>
        /// Wertzahlansatz pauschalieren
        /// </summary>
        short? IsWertzahlAnsatzPauschal { get; set; }

        /// <summary>
        /// Wertzahl laut Gutachterausschuss
        /// </summary>
        decimal? WertzahlLtGA { get; set; }

        /// <summary>
        /// Ausen Durchschnittherstellungskosten
        /// </summary>
        int? AussenDurchschnittHerstellKost { get; set; }

        /// <summary>
        /// Baujahr
        /// </summary>
        short? AussenBaujahr { get; set; }

        /// <summary>
        /// Jahr der Bewertung
        /// </summary>
        short? AussenBewertungsjahr { get; set; }

        /// <summary>
        /// Anzahl der Jahre, um die die Gesamtnutzungsdauer nach Modernisierungen verlängert wurde
        /// </summary>
        short? AussenJahreVerlaengerung { get; set; }

        /// <summary>
        /// Gesamte Nutzungsdauer des Gebäudes
        /// </summary>
        int? AussenGesamtnutzungsdauer { get; set; }

        /// <summary>
        /// Art der Nutzung. Erbbaurecht 1 Gewerblich, 2 = Wohn
        /// </summary>
        short? ArtNutzung { get; set; }

        /// <summary>
        /// Jährliches Entgelt
        /// </summary>
        int? JaehrlichesEntgelt { get; set; }

        /// <summary>
        /// Restlaufzeit eines Bauwerkes (Erbbinszinsverpflichtung) 
        /// </summary>
        int? RestlaufzeitErbbaurecht { get; set; }

        /// <summary>
        /// Anzahl der Jahre, um die die Gesamtnutzungsdauer nach Modernisierungen verlängert wurde
        /// </summary>
        short? JahreVerlaengerung { get; set; }

        /// <summary>
        /// Restlaufzeit eines Bauwerkes (Mietzinsverpflichtung)
        /// </summary>
        short? RestlaufzeitErbbau { get; set; }

        /// <summary>
        /// Wert, gemäß Bewertungsgesetz § 87, 14 Fache der Jahresmiete
        /// </summary>
        int? ErbbauzinsEB { get; set; }

        /// <summary>
        /// Restlaufzeit eines Bauwerkes (Nutzungsrecht)
        /// </summary>
        int? RestlaufzeitNutzungsrecht { get; set; }

        /// <summary>
        /// Stichtag
        /// </summary>
        string Stichtag { get; set; }

        /// <summary>
        /// Beseitigungsverpflichtung und es ist zu erwarten, dass die sich zu Lasten des Eigentümers auswirkt
        /// </summary>
        short? Beseitigungsverpflichtung { get; set; }
    }
}
