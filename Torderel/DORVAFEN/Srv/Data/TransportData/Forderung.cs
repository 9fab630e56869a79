
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Übertragungsobjekt für die Forderung
    /// <remarks>
    ///Durch die Datenbankstruktur sind leider die Werte IdVermoegen, IdGgst, IsPauschalWert etc. in diesem Objekt vorhanden,
    /// eigentlich sollten sie in das TransportDataVermoegen-Objekt wandern. Da das aber schon zu funktionierenden Produkt
    /// fuehrt, soll die schon vorhandene Struktur in diesem Fall nicht verandert werden.
    /// </remarks>
    /// </summary>
    public sealed class Forderung : IForderungTransportable
    {
        #region Public Properties
        /// <summary>
        /// ID des Passiv-Datensatzes 
        /// </summary>
        public int IdRecSet {get;set;}

        /// <summary>
        /// ID des Mandanten 
        /// </summary>
        public int IdMandant {get;set;}

        ///<summary>
        ///Id des zugehoerigen Vermögens 
        ///</summary>
        public int IdVermoegen {get;set;}

        ///<summary>
        ///Ist pauschal bewertet? Es wird anhand des Id der zugehoerigen GgstArt anstelle dieses Kennzeichens in INachlassService:InsertVermoegenTransportable() einmal ueberprueft, ob dieser Wert richtig gesetzt ist. Falls nicht wird er angepasst. Dieses Kennzeichen muss trotzdem hier vorhanden sein!!
        ///</summary>
        public short IsPauschalwert {get;set;}

        ///<summary>
        ///Id des zugehoerigen Gegenstandes
        ///</summary>
        public int IdGgst {get;set;}

        ///<summary>
        ///Bezeichnung 
        ///</summary>
        public string Bezeich {get;set;}

        ///<summary>
        ///Steuerwert in €
        ///</summary>
        public decimal StWert {get;set;}

        ///<summary>
        ///Verkehrswert in €
        ///</summary>
        public decimal VKWert {get;set;}

        ///<summary>
        ///Währung des Objekts
        ///</summary>
        public short Waehrung {get;set;}

        ///<summary>
        ///Datum der letzten Änderung
        ///</summary>
        public string DatAenderung {get;set;}

        /// <summary>
        /// Name des Schuldners
        /// </summary>
        public string Schuldner { get; set; }

        /// <summary>
        /// Restzinsen für stundungsfähige Steuern
        /// </summary>
        public decimal? RestZinsen { get; set; }

        /// <summary>
        /// Referenz zu den Bewertungsparametern
        /// </summary>
        public int? IdBewert { get; set; }

        /// <summary>
        /// Art der Forderung (0=sonstige, 1=stundungsfähige Steuer)
        /// </summary>
        public short? ArtForderung { get; set; } 

        /// <summary>
        /// Ist die Forderung im Inland?
        /// </summary>
        public short? IsInlandP121 { get; set; }
        #endregion

    }
}
