using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Einstellustng Global 
    /// </summary>
    public interface IEinstellungenGlobalTransportable : ITransportData
    {
        /// <summary>
        /// Id des Datensatzes
        /// </summary>
        int IdEinstellungenGlobal { get; set; }

        /// <summary>
        /// Art des Datensatzes
        /// </summary>
        string Art { get; set; }

        /// <summary>
        /// Wert des Datensatzes
        /// </summary>
        string Wert { get; set; }
    }
}
