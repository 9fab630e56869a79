
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Übertragungsobjekt um die Allgemeinen Bewertungsdaten und Aufteilungsparameter für den Betriebsbewertungsteil
    /// </summary>
    public sealed class BW09AllgUndAufteilung : IBW09AllgUndAufteilungTransportable
    {
        /// <summary>
        /// ID des Mandanten. Hardcoded -1 (leer)
        /// </summary>
        public int IdMandant { get; set; }
        
        ///<summary>
        ///Id des zugehoerigen Vermoegen (Betriebsvermoegen)
        ///</summary>
        public int IdVermoegen { get; set; }
        ///<summary>
        ///Bewertungsparameter Id des passiven Datensatzes
        ///</summary>
        public int IdBewert { get; set; }

        ///<summary>
        ///Art des Unternehmens 0 = Betriebsvermögen, 1 = EU, 2 = Beteiligung, 3 = wertloser Anteil an Kaptialgesellschaft
        ///</summary>
        public short ArtUnternehmen { get; set; }

        ///<summary>
        ///Art der Bewertung 51 = Ertragswertverfahren im engeren Sinne, 52 = Mittelungsverfahren, 54 = EU
        ///</summary>
        public short ArtBewertungsVerfahren { get; set; }

        ///<summary>
        ///Stammkapital
        ///</summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NennKapital")]
        public decimal? StammNennKapital { get; set; }

        /// <summary>
        /// Zaehler der Bewertung der Beteiligung an einer Kaptialgesellschaft
        /// </summary>
        public short? Zaehler { get; set; }

        /// <summary>
        /// Nenner der Bewertung der Beteiligung an einer Kaptialgesellschaft; Auch das Datenbankfeld NENNER nicht beschreibbar!
        /// </summary>
        public short Nenner { get; set; }
        
        ///<summary>
        ///Beantragter Anteil am Nennkapital in Prozent
        ///</summary>
        public decimal? ProzNennkapBeantragt { get; set; }

        ///<summary>
        ///Zu- oder Abschlag wegen einer vom Nennkapitalanteil abweichenden Beteiligungsquote am stimmberechtigten Grund- oder Stammkapital
        ///</summary>
        public decimal? Paketzuschlag { get; set; }

        ///<summary>
        ///Von den Erben gewünschter festzustellender Kapitalisierter ewiger Ertrag
        ///</summary>
        public decimal? ErtragswertDirekt { get; set; }

        ///<summary>
        ///Kapitalkonto des Gesellschafters lt. Steuerbilanz in €
        ///</summary>
        public decimal? KapitalkontenSteuerbilanz { get; set; }

        ///<summary>
        ///Kapitalkonto des Gesellschafters lt. Handelsbilanz in €
        ///</summary>
        public decimal? KapitalkontoDesGesell { get; set; }

        ///<summary>
        ///Saldo des Sonderbilanz lt. Steuerbilanz (wenn vorhanden) in €
        ///</summary>
        public decimal? SaldoSonderBilanzDesGesell { get; set; }

        ///<summary>
        ///Eingezahltes Stammkapital in €
        ///</summary>
        public decimal? NennkapitalEingezahlt { get; set; }

        ///<summary>
        ///Todestag
        ///</summary>
        public string Stichtag { get; set; }
        
        ///<summary>
        ///Datum der letzten Änderung
        ///</summary>
        public string DatAenderung { get; set; }      
    }
}
