
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Übertragungsobjekt für alle Vermögensobjekte vom Typ EinstellungenGlobal
    /// </summary>
    public sealed class EinstellungenGlobal : IEinstellungenGlobalTransportable
    {
        /// <summary>
        /// Interne ID
        /// </summary>
        public int IdEinstellungenGlobal { get; set; }

        /// <summary>
        /// Art der Einstellung
        /// </summary>
        public string Art { get; set; }

        /// <summary>
        /// Wert der Einstellung
        /// </summary>
        public string Wert { get; set; }
    }
}
