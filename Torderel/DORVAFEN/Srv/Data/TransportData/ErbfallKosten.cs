
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Übertragungsobjekt für alle Vermögensobjekte vom Typ ErbfallKosten
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "ErbfallKosten")]
    public sealed class ErbfallKosten : IErbfallKostenTransportable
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
        /// Id des zugehoerigen Gegenstandes   
        /// </summary>
        public int IdGgst { get; set; }
        /// <summary>
        ///  [Kapitalanteil 0, Grundstueck 1] Ist pauschal bewertet? Es wird anhand des Id der zugehoerigen GgstArt anstelle dieses Kennzeichens in INachlassService:InsertVermoegenTransportable() einmal ueberprueft, ob dieser Wert richtig gesetzt ist. Falls nicht wird er angepasst.
        /// Dieses Kennzeichen muss trotzdem hier vorhanden sein!!
        /// </summary>
        public short IsPauschalwert { get; set; }
        /// <summary>
        /// Bezeichnung
        /// </summary>
        public string Bezeich { get; set; }
        /// <summary>
        /// Die Belastung in Steuerwert in Euro.
        /// </summary>
        public decimal StWert { get; set; }
        /// <summary>
        /// Die Belastung in Verkehrswert in Euro
        /// </summary>
        public decimal VKWert { get; set; }
        /// <summary>
        /// Currency = Hardcoded 0
        /// </summary>
        public short Waehrung { get; set; }
        /// <summary>
        /// Datum der letzten Änderung
        /// </summary>
        public string DatAenderung { get; set; }
        /// <summary>
        /// ID der Kostenart
        /// ART_KOSTEN SMALLINT DEFAULT 0,
        /// ART_KOSTEN  = 0: nur kostenmindernder Abzug, 1:nur kapitalisierender Abzug, 2:beide Abzüge
        /// </summary>
        public short? ArtKosten { get; set; }
    }
}
