
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Übertragungsobjekt für alle Vermögensobjekte vom Typ AntKapGNotiert
    /// </summary>
    public sealed class AntKapGNotiert : IAntKapGNotiertTransportable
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
        /// Ist pauschal bewertet? Es wird anhand des Id der zugehoerigen GgstArt anstelle dieses Kennzeichens in INachlassService:InsertVermoegenTransportable() einmal ueberprueft, ob dieser Wert richtig gesetzt ist. Falls nicht wird er angepasst.
        /// Dieses Kennzeichen muss trotzdem hier vorhanden sein!!
        /// </summary>
        public short IsPauschalwert { get; set; }
        /// <summary>
        ///  Id des zugehörigen Gegenstandes
        /// </summary>
        public int IdGgst { get; set; }
        /// <summary>
        /// Bezeichnung
        /// </summary>
        public string Bezeich { get; set; }
        /// <summary>
        /// Steuerwert in €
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
        /// Beim Beteiligungsstaat gemeldet?
        /// </summary>
        public short? IsMitEinfluss { get; set; }
        /// <summary>
        /// Bewerten wie Bundesvermögen?
        /// </summary>
        public short? IsBewertBewG { get; set; }
        /// <summary>
        /// Anzahl der notierten Wertpapiere
        /// </summary>
        public decimal? Anzahl { get; set; }
        /// <summary>
        /// Nennwert der notierten Wertpapiere in €
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NennWert")]
        public decimal? NennWert { get; set; }
        /// <summary>
        /// Paketzuschlag in Prozent
        /// </summary>
        public decimal? PaketZuschlProz { get; set; }
        /// <summary>
        /// Begünstigt nach § 13a ErbStG?
        /// </summary>
        public short? IsBeguenstNach13a { get; set; }
        /// <summary>
        /// Sitz/Geschäftsleitung Ausland?
        /// </summary>
        public short? IsAusland { get; set; }
        /// <summary>
        /// In Inland verwaltetes und genutztes gewerbliches Eigenvermögen
        /// </summary>
        public short? IsInlandP121 { get; set; }
    }
}
