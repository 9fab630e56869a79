
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Übertragungsobjekt für den Ertragswert für 
    /// Bewertungsvorschriften für die Feststellung der Grundbesitzwerte nach dem Bewertungsgesetz in der Fassung ab 1. Januar 2009
    /// </summary>
    public sealed class BW09Ertragswertverfahren : IBW09ErtragswertverfahrenTransportable
    {
        /// <summary>
        /// ID des Mandanten. Hardcoded -1
        /// </summary>
        public int IdMandant { get; set; }

        /// <summary>
        ///  Id des zugehörigen Vermögens
        /// </summary>
        public int IdVermoegen { get; set; }

        /// <summary>
        ///  Id des zugehoerigen Passiv-Datensatzes 
        /// </summary>
        public int IdBewert { get; set; }
        
        ///<summary>
        ///Summenindex der Jahreswerte 1
        ///</summary>
        public int? IndexJahreswerte1 { get; set; }
        
        ///<summary>
        ///Summenindex der Jahreswerte 2
        ///</summary>
        public int? IndexJahreswerte2 { get; set; }
        
        /// <summary>
        /// Summenindex der Jahreswerte (Gewichtfaktor +-100) JahreswertBE (Betriebseinnahmen) SMALLINT DEFAULT 0,
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int")]
        public int? IndesJahreswerte2 { get; set; }

        ///<summary>
        ///Zinssatz in Prozent
        ///</summary>
        public decimal? Basiszins { get; set; }

        ///<summary>
        ///Zinszuschlag in Prozent
        ///</summary>
        public decimal? BasiszinsZuschlag { get; set; }

        ///<summary>
        ///Kapitalisierungszinssatz in Prozent
        ///</summary>
        public decimal? KapZinssatz { get; set; }

        ///<summary>
        ///Beteiligungswert
        ///</summary>
        public int? WertBeteiligungen { get; set; }

        ///<summary>
        ///Wert des nicht notwendigen Grundvermögens
        ///</summary>
        public int? WertNichtNotwGrundVerm { get; set; }

        ///<summary>
        ///Summe der Schulden des nicht notwendigen Grundvermögens
        ///</summary>
        public int? SchuldenNichtNotwGrundVerm { get; set; }

        ///<summary>
        ///Wert des nicht notwendigen Sonstigen Vermögens
        ///</summary>
        public int? WertNichtNotwSonst { get; set; }

        ///<summary>
        ///Summe der Schulden des nicht notwendigen Sonstigen Vermögens
        ///</summary>
        public int? SchuldenNichtNotwSonst { get; set; }
        
        ///<summary>
        ///Wert des Jungen Grundvermögen
        ///</summary>
        public int? WertJungesGrundVerm { get; set; }
        
        ///<summary>
        ///Summe der Schulden des Jungen Grundvermögen
        ///</summary>
        public int? SchuldenJungesGrundVerm { get; set; }
        
        ///<summary>
        ///Wert des Jungen Vermögen
        ///</summary>
        public int? WertJungesVerm { get; set; }
        
        ///<summary>
        ///Summe der Schulden des Jungen Vermögen
        ///</summary>
        public int? SchuldenJungesVerm { get; set; }

        ///<summary>
        ///gemeiner Wert
        ///</summary>
        public int? SubstanzMindestWert { get; set; }
    }
}
