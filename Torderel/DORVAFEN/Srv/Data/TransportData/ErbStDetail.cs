
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Übertragungsobjekt für alle Vermögensobjekte vom Erbfall-Detail-Teil
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "St")]
    public sealed class ErbStDetail : IErbStDetailTransportable
    {
        #region Public Properties

        /// <summary>
        /// ID des Mandanten 
        /// </summary>
        public int IdMandant { get; set; }
        ///<summary>
        ///Id des zugehoerigen PlanFalls
        ///</summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "PlanFall")]
        public int IdPlanFall { get; set; }

        ///<summary>
        ///Id des zugehörigen Erbfalls
        ///</summary>
        public int IdVorgang { get; set; }

        ///<summary>
        ///Id des zugehörigen Erwerbers
        ///</summary>
        public int IdErwerber { get; set; }

        ///<summary>
        ///Anteil am Nachlass, der direkt auf den Erwerber übergeht (Erbanteil) in Prozent
        ///</summary>
        public decimal? ErbteilDirekt { get; set; }

        ///<summary>
        ///Vermögensteil für letztwillige zuwendungen unter Lebenden, die in 13a ErboSt-Gesetz fallen
        ///</summary>
        public decimal? Vermoeg13a { get; set; }

        ///<summary>
        ///Inanspruchgenommener Freibetrag für verbrauchbare Schenkungen und letztwillige Zuwendungen unter Lebenden nach §13 Absatz 1 Nummer 6 ErbSt-Gesetz
        ///</summary>
        public decimal? Freibetrag13a { get; set; }

        ///<summary>
        ///Befreites Vermögen nach §13 (1) Nr. 7 ErbSt-Gesetz
        ///</summary>
        public decimal? AndGgstBefreit { get; set; }

        ///<summary>
        ///Erlassene ErbST für Unternehmensvermögen gemäss §19a Absatz 5 ErbSt-Gesetz
        ///</summary>
        public decimal? AuslErbST { get; set; }

        ///<summary>
        ///Befreites Vermögen nach § 13 Absatz 1 Nr. 1 ErbSt-Gesetz
        ///</summary>
        public decimal? HausratBefreit { get; set; }

        ///<summary>
        ///verbleibender Freibetrag nach § 13 Abs. 1 Nr. 13 Abs. 1 Satz 3 ErbSt-Gesetz
        ///</summary>
        public decimal? Freibetr13Abs12ff { get; set; }

        ///<summary>
        ///prozentualer Anteil an der Steuerprogression nach Betrachtung nach Steuerklasse
        ///</summary>
        public decimal? ProgressionP19 { get; set; }

        ///<summary>
        /// Kennzeichen Verzicht auf die Begünstigung für die Gewährung eines Entlastungsbetrages auf den Wert von niederstpflichtigem Betriebsvermögen bzw. Produktivvermögen von Land- und Forstwirtschaft nach §13a ErbSt-Gesetz
        /// </summary>
        public short IsFB13aVerzichtLuF { get; set; }

        ///<summary>
        ///Kennzeichen Verzicht auf die Begünstigung für die Gewährung eines Entlastungsbetrages auf den Wert von niederstpflichtigem Betriebsvermögen in Form von Kapitalgesellschaftsanteilen nach §13a ErbSt-Gesetz
        ///</summary>
        public short IsFB13aVerzichtKapges { get; set; }

        ///<summary>
        /// Verfügbares Tarifbegrenzungsvermögen aus der Zurechnung für bis zu 36 Monate gestundete Steuer nach §222 AO, das auf weitere Erwerber i.S.d.§ 1 Abs. 1 Nr. 1 ErbStG zeitanteilig übertragen wird.
        /// </summary>
        public decimal? UebertragTA13ab { get; set; }

        ///<summary>
        ///Verfügbares Tarifbegrenzungsvermögen aus der Zurechnung für bis zu 36 Monate gestundete Steuer nach § 222 AO, welches von der/den übertragenden Person(en) erhalten wurde.
        /// </summary>
        public decimal? ErhaltTA13ab { get; set; }

        ///<summary>
        /// Initial gewährtes Tarifbegrenzungsvermögen für begünstigtes Vermögen nach § 28a ErbStG, das im Rahmen einer Nachversteuerung als gestundete Steuer zu behandeln ist und auf weitere Erwerber i.S.d. § 1 ErbStG zeitanteilig übertragen wird
        /// </summary>
        public decimal? UebertragTA13c { get; set; }

        ///<summary>
        /// Initial gewährtes Tarifbegrenzungsvermögen für begünstigtes Vermögen nach § 28a ErbStG, das im Rahmen einer Nachversteuerung als gestundete Steuer behandelt wird und von der/den übertragenden Person(en) erhalten wurde.
        /// </summary>
        public decimal? ErhaltTA13c { get; set; }

        /// <summary>
        ///Kennzeichen Verschonungsabschlaganspruch 100% (0 = nein; 1 = ja)
        ///</summary>
        public short AntragVerschonung100 { get; set; }
        #endregion
    }
}
