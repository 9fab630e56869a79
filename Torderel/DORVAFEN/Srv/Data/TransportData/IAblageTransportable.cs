using System;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Interface für IAblageTransportable 
    /// </summary>
    public interface IAblageTransportable : ITransportData
    {
        /// <summary>
        /// Gets or sets the id ablage.
        /// </summary>
        int IdAblage { get; set; }

        /// <summary>
        /// Gets or sets the art ablage.
        /// </summary>
        int ArtAblage { get; set; }

        /// <summary>
        /// Gets or sets the notiz.
        /// </summary>
        string Notiz { get; set; }

        /// <summary>
        /// Gets or sets the dat aenderung.
        /// </summary>
        DateTime DatAenderung { get; set; }

        /// <summary>
        /// Gets or sets the prog version.
        /// </summary>
        string ProgVersion { get; set; }

        /// <summary>
        /// Gets or sets the bezeichnung.
        /// </summary>
        string Bezeichnung { get; set; }
          
        /// <summary>
        /// Gets or sets the id beratungsanlass.
        /// </summary>
        int IdBeratungsanlassIntern { get; set; }            
    }
}
