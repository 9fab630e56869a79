using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// transport data  
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "MietEinheit")]
    public interface IGrundMietEinheitTransportable : ITransportData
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
        /// Foreign key auf Grund-MietEinheit
        /// </summary>
        int IdMieteinheit { get; set; }

        /// <summary>
        /// Art der Nutzung Eigenheim, 2 = vermietet
        /// </summary>
        short ArtNutzung { get; set; }

        /// <summary>
        /// Anteil eigengewerblich genutzter Flaeche
        /// </summary>
        short? IsEigengewerblich { get; set; }

        /// <summary>
        /// Wohnflaeche, die nicht gemeinschaftlich genutzt wird
        /// </summary>
        int Wohnflaeche { get; set; }

        /// <summary>
        /// Art der Ausstattung
        /// </summary>
        short? ArtAusstattung { get; set; }

        /// <summary>
        /// Art der Lage
        /// </summary>
        string Lage { get; set; }

        /// <summary>
        /// Anzahl Stellplaetze / Garagen (überschlägig)
        /// </summary>
        int? AnzStellplaetze { get; set; }
    }
}
