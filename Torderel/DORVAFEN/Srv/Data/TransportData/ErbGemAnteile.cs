
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Übertragungsobjekt für alle Vermögensobjekte vom Typ ErbGemAnteile
    /// </summary>
    public sealed class ErbGemAnteile : IErbGemAnteileTransportable
    {
        /// <summary>
        /// ID des Passiv-Datensatzes 
        /// </summary>
        public int IdRecSet { get; set; }
        /// <summary>
        /// ID des Mandanten 
        /// </summary>
        public int IdMandant { get; set; }
        /// <summary>
        /// Id des zugehoerigen Vermögens
        /// </summary>
        public int IdVermoegen { get; set; }
        /// <summary>
        /// [Kapitalanteil 0, Grundstueck 1] Ist pauschal bewertet? Es wird anhand des Id der zugehoerigen GgstArt anstelle dieses Kennzeichens in INachlassService:InsertVermoegenTransportable() einmal ueberprueft, ob dieser Wert richtig gesetzt ist. Falls nicht wird er angepasst.
        /// Dieses Kennzeichen muss trotzdem hier vorhanden sein!!
        /// </summary>
        public short IsPauschalwert { get; set; }
        /// <summary>
        /// Id des zugehörigen Gegenstandes
        /// </summary>
        public int IdGgst { get; set; }
        /// <summary>
        /// Bezeichnung
        /// </summary>
        public string Bezeich { get; set; }
        /// <summary>
        ///  Steuerwert in €
        /// </summary>
        public decimal StWert { get; set; }
        /// <summary>
        /// Verkehrswert in €
        /// </summary>
        public decimal VKWert { get; set; }
        /// <summary>
        /// Währung des Objekts
        /// </summary>
        public short Waehrung { get; set; }
        /// <summary>
        /// Datum der letzten Änderung
        /// </summary>
        public string DatAenderung { get; set; }
        /// <summary>
        /// Id der Erbengemeinschaft
        /// </summary>
        public int IdErbenGem { get; set; }
        /// <summary>
        /// Zaehler des Erbengemeinschaftanteils
        /// </summary>
        public short? AnteilZaehler { get; set; }
        /// <summary>
        /// Nenner des Erbengemeinschaftanteils
        /// </summary>
        public short? AnteilNenner { get; set; }

        
    }
}
