using System;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Übertragungsobjekt für alle Vermögensobjekte vom Typ Einstellungen
    /// </summary>
    public sealed class Einstellungen : IEinstellungenTransportable
    {
        /// <summary>
        /// Interne ID
        /// </summary>
        public int IdEinstellungen { get; set; }

        /// <summary>
        /// Anwender
        /// </summary>
        public string UserGUId { get; set; }

        /// <summary>
        /// Wert der Einstellungen in XML Format
        /// </summary>
        public string EinstellungenXml { get; set; }

        /// <summary>
        /// Wert der Einstellungen in Stringformat
        /// </summary>
        public string EinstellungenString { get; set; }

        /// <summary>
        /// Version für Einstellungsstring bzw. XML. Normalerweise wird EinstellungenString verwendet, EinstellungenXml ist ol.
        /// </summary>
        public string EinstellungenVersion { get; set; }
    }
}
