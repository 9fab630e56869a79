
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Übertragungsobjekt für alle Vermögensobjekte vom Typ ErbBesAufwend
    /// </summary>
    public sealed class ErbBesAufwend : IErbBesAufwendTransportable
    {
        /// <summary>
        /// ID des Passiv-Datensatzes 
        /// </summary>
        public int IdRecSet { get; set; }
        /// <summary>
        /// ID des Mandanten 
        /// </summary>
        public int IdMandant { get; set; }
        ///<summary>
        ///Id des zugehoerigen Passiv-Datensatzes
        ///</summary>
        public int IdVermoegen { get; set; }
        /// <summary>
        /// Ist pauschal bewertet? Es wird anhand des Id der zugehoerigen GgstArt anstelle dieses Kennzeichens in INachlassService:InsertVermoegenTransportable() einmal ueberprueft, ob dieser Wert richtig gesetzt ist. Falls nicht wird er angepasst.
        /// Dieses Kennzeichen muss trotzdem hier vorhanden sein!!
        /// </summary>
        public short IsPauschalwert { get; set; }
        /// <summary>
        /// Id des zugehoerigen Grundstücks
        /// </summary>
        public int IdGgst { get; set; }
        /// <summary>
        /// Bezeichung des Grundstückes
        /// </summary>
        public string Bezeich { get; set; }
        /// <summary>
        /// Die Kostenhoehe in Verkehrswert in Euro.
        /// </summary>
        public decimal VKWert { get; set; }
        /// <summary>
        /// Die Kostenhoehe in Steuerwert in Euro
        /// </summary>
        public decimal StWert { get; set; }
        /// <summary>
        /// [Hardcoded 0 = €]
        /// </summary>
        public short Waehrung { get; set; }
        /// <summary>
        /// Datum der letzten Änderung
        /// </summary>
        public string DatAenderung { get; set; }
    }
}
