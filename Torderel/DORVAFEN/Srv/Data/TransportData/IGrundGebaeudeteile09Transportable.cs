using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// transport data  
    /// </summary>
    public interface IGrundGebaeudeteile09Transportable : ITransportData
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
        /// Foreign key auf Arbeitsbereich Grundstuecktransferdaten
        /// </summary>
        int IdBewert { get; set; }

        /// <summary>
        /// Foreign key auf Grundstueck-GebaeudeteileDaten
        /// </summary>
        int IdGebaeudeteil { get; set; }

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
        decimal VkWert { get; set; }

        /// <summary>
        /// Währung
        /// </summary>
        short Waehrung { get; set; }

        /// <summary>
        /// Wert der letzten Änderung
        /// </summary>
        string DatAenderung { get; set; }

        /// <summary>
        /// Herstellungskosten Gebäudeklasse
        /// </summary>
        int? Herstellkosten { get; set; }

        /// <summary>
        /// Teilfläche
        /// </summary>
        decimal? Teilflaeche { get; set; }

        /// <summary>
        /// Baujahr
        /// </summary>
        short? Baujahr { get; set; }

        /// <summary>
        /// Jahr der Bewertung
        /// </summary>
        short? Bewertungsjahr { get; set; }

        /// <summary>
        /// Gesamte Nutzungsdauer des Gebäudes
        /// </summary>
        short? Nutzungsdauer { get; set; }

        /// <summary>
        /// Anzahl der Jahre, um die die Gesamtnutzungsdauer nach Modernisierungen verlängert wurde
        /// </summary>
        short? JahreVerlaengerung { get; set; }
    }
}
