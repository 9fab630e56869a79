using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Einstellungen
    /// </summary>
    public interface IEinstellungenTransportable : ITransportData
    {
        /// <summary>
        /// ID des Einstellungen-Datensatzes
        /// </summary>
        int IdEinstellungen { get; set; }

        /// <summary>
        /// GUID des Users (Windows Anmeldename)
        /// </summary>
        string UserGUId { get; set; }

        /// <summary>
        /// XML string mit den Einstellungen
        /// </summary>
        string EinstellungenXml { get; set; }

        /// <summary>
        /// String des Einstellungenobjektes
        /// </summary>
        string EinstellungenString { get; set; }

        /// <summary>
        /// Version der Einstellungen
        /// </summary>
        string EinstellungenVersion { get; set; }
    }
}
