
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Übertragungsobjekt für alle Vermögensobjekte vom Typ Auflagen
    /// </summary>
    public sealed class Auflagen : IAuflagenTransportable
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
        ///<summary>
        ///Id des zugehoerigen Gegenstandes E = Anlagevermögen
        ///</summary>
        public int IdGgst { get; set; }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        public string Bezeich { get; set; }

        ///<summary>
        ///Steuerwert in €
        ///</summary>
        public decimal StWert { get; set; }
        ///<summary>
        ///Verkehrswert in €
        ///</summary>
        public decimal VKWert { get; set; }

        ///<summary>
        ///Zur Verwendung von CURRENCY schreiben, Defaultwert 
        ///</summary>
        public short Waehrung { get; set; }
        /// <summary>
        /// Datum der letzten Änderung
        /// </summary>
        public string DatAenderung { get; set; }

        ///<summary>
        ///[Hardcoded 1] - Id des zugehoerigen Belasteten Passiv-Datensatzes
        ///</summary>
        public int? IdBelast { get; set; }
        ///<summary>
        ///weiterer Id-Parameter, Id des Berechtigen zum Zeitpunkt der Auflage
        ///</summary>
        public int? IdBerecht { get; set; }
        ///<summary>
        ///[Datum der letzten Änderung INT Jahreswert] Jahreswert
        ///</summary>
        public decimal? Jahreswert { get; set; }
        ///<summary>
        ///Notiz
        ///</summary>
        public string Notiz { get; set; }

        /// <summary>
        /// [Hardcoded 1] - Id des zugehörigen Passiv-Datensatzes
        /// </summary>
        public int? IdBewert { get; set; }

        /// <summary>
        /// Id des weiteren Berechtigen zum Zeitpunkt der Auflage
        /// </summary>
        public int? IdBerecht2 { get; set; }

        /// <summary>
        /// Wert für den zugehörigen Berechtigten (idBerecht)
        /// </summary>
        public decimal? KapWertBerecht1 { get; set; }

        /// <summary>
        /// Wert für den zugehörigen Berechtigten (idBerecht2)
        /// </summary>
        public decimal? KapWertBerecht2 { get; set; }
    }
}
