using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// transport data  
    /// </summary>
    public interface IGrundErtragswertLangTransportable : ITransportData
    {
        /// <summary>
        /// Id des Datensatzes
        /// </summary>
        int IdRecSet { get; set; }

        /// <summary>
        /// Mandanten-Id
        /// </summary>
        int IdMandant { get; set; }

        /// <summary>
        /// Foreign key auf Vermögen (VERMID)
        /// </summary>
        int IdVermoegen { get; set; }

        /// <summary>
        /// Foreign key Eintrag Katalog
        /// </summary>
        int IdGgst { get; set; }

        /// <summary>
        /// Foreign key auf GrundBewert09 (Id des Datensatzes zum Bewertungsverfahren)
        /// </summary>
        int IdBewert { get; set; }

        /// <summary>
        /// Foreign key auf ErtragswertLang (Id des Datensatzessatzes Ertragswertverfahren)
        /// </summary>
        int IdErtragswert { get; set; }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        string Bezeich { get; set; }

        /// <summary>
        /// Steuerlicher Wert des Wirtschaftsguts
        /// </summary>
        decimal StWert { get; set; }

        /// <summary>
        /// Verkehswert des Wirtschaftsguts
        /// </summary>
        decimal VKWert { get; set; }

        /// <summary>
        /// Währung
        /// </summary>
        short Waehrung { get; set; }

        /// <summary>
        /// Wert der letzten Änderung
        /// </summary>
        string DatAenderung { get; set; }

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
        /// Kosten laut Gutachterausschuss
        /// </summary>
        decimal? KostenLtGA { get; set; }

        /// <summary>
        /// Kosten pauschaliert
        /// </summary>
        short? IsKostenansatzPauschal { get; set; }

        /// <summary>
        /// Jahr der Bezugsfertigkeit
        /// </summary>
        short? BezugsfertJahr { get; set; }

        /// <summary>
        /// Jahr der Bewertung
        /// </summary>
        short? Bewertungsjahr { get; set; }

        /// <summary>
        /// Gesamte Nutzungsdauer des Gebäudes
        /// </summary>
        int? Gesamtnutzungsdauer { get; set; }

        /// <summary>
        /// Anzahl der Jahre, um die die Gesamtnutzungsdauer nach Modernisierungen verlängert wurde
        /// </summary>
        short? JahreVerlaengerung { get; set; }
    }
}
