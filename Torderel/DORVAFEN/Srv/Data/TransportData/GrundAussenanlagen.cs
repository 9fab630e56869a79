

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Üebertragungsobjekt fuer Grundstuecksbesteuerungsteil
    /// <remarks>
    /// Durch die Datenbankstruktur sind leider die Werte IdVermoegen, IdGgst, IsPauschalWert etc. in diesem Objekt vorhanden,
    /// eigentlich sollten sie in das TransportDataVermoegen-Objekt wandern. Da das aber schon zu funktionierenden Produkt
    /// fuehrt, soll die schon vorhandene Struktur in diesem Fall nicht verandert werden.
    /// =>  Das ist durch die "verwobende" Herangehensweise sehr kompliziert und zeitaufwendig
    /// </remarks>
    /// </summary>
    public sealed class GrundAussenanlagen : IGrundAussenanlagenTransportable
    {
        #region Public Properties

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
        /// Id des zugehoerigen Grundstuecks
        /// </summary>
        public int IdGgst { get; set; }

        /// <summary>
        /// Id der Bewertungsparameter
        /// </summary>
        public int IdBewert { get; set; }
        
        /// <summary>
        /// Id der Aussenanlage
        /// </summary>
        public int IdAussenanlage { get; set; }

        /// <summary>
        ///Bezeichung der Aussenanlage
        /// </summary>
        public string Bezeich { get; set; }

        /// <summary>
        /// Steuerwert der Aussenanlage in €
        /// </summary>
        public decimal StWert { get; set; }
        
        /// <summary>
        /// Verkehrswert der Aussenanlage in €
        /// </summary>
        public decimal VkWert { get; set; }
        
        /// <summary>
        /// Währung des Objekts
        /// </summary>
        public short Waehrung { get; set; }

        /// <summary>
        /// Datum der letzten Änderung
        /// </summary>
        public string DatAenderung { get; set; }

        /// <summary>
        /// Regelherstellungskosten in €
        /// </summary>
        public int? Regelherstellungskosten { get; set; }

        /// <summary>
        /// Flaeche in qm
        /// </summary>
        public int? Flaeche { get; set; }

        /// <summary>
        /// Baujahr
        /// </summary>
        public short? Baujahr { get; set; }

        /// <summary>
        /// Bewertungsjahr
        /// </summary>
        public short? Bewertungsjahr { get; set; }

        /// <summary>
        /// Nutzungsdauer in Jahren
        /// </summary>
        public short? Nutzungsdauer { get; set; }

        /// <summary>
        /// Anzahl der Jahre fuer die die Nutzungsdauer des Gebaeudes verlaengert werden soll.
        /// </summary>
        public short? JahreVerlaengerung { get; set; }
        #endregion
    }
}
