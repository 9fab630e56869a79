using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// transport data  
    /// </summary>
    public interface IDiskontTransportable : ITransportData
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
        /// Foreign key auf Bursa-Wpapier
        /// </summary>
        int IdBewert { get; set; }

        /// <summary>
        /// Wert der letzten Änderung
        /// </summary>
        string DatAenderung { get; set; }

        /// <summary>
        /// Ausgabewert des Wertpapiers 
        /// </summary>
        decimal Ausgabewert { get; set; }

        /// <summary>
        /// Stichtag der Bewertung des gesellschafterbezogenen Bestandes an nicht börsennotierten Wertpapieren
        /// </summary>
        string Stichtag { get; set; }

        /// <summary>
        /// Rendite des Wertpapiers
        /// </summary>
        decimal Rendite { get; set; }

        /// <summary>
        /// Art des Wertpapiers
        /// </summary>
        short ArtWertpapier { get; set; }

        /// <summary>
        /// Jahre Restlaufzeit
        /// </summary>
        short? AnzJahre { get; set; }

        /// <summary>
        /// Monate Restlaufzeit
        /// </summary>
        short? AnzMonate { get; set; }

        /// <summary>
        /// Tage Restlaufzeit
        /// </summary>
        short? AnzTage { get; set; }
    }
}
