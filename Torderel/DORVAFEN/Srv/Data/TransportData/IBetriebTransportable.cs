using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// transport data  
    /// </summary>
    public interface IBetriebTransportable : ITransportData
    {
        /// <summary>
        /// Id des Datensatzes
        /// </summary>
        int IdRecSet { get; set; }

        /// <summary>
        /// Mandanten-Id
        /// </summary>
        int IdMandant { get; set; }

        /// <summary>
        /// Foreign key auf Vermögen (VERMID)
        /// </summary>
        int IdVermoegen { get; set; }

        /// <summary>
        /// Pauschalwert oder Einzeldatensatz
        /// </summary>
        short IsPauschalwert { get; set; }

        /// <summary>
        /// Foreign key Eintrag Katalog
        /// </summary>
        int IdGgst { get; set; }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        string Bezeich { get; set; }

        /// <summary>
        /// Steuerlicher Wert des Wirtschaftsguts
        /// </summary>
        decimal StWert { get; set; }

        /// <summary>
        /// Verkehswert des Wirtschaftsguts
        /// </summary>
        decimal VKWert { get; set; }

        /// <summary>
        /// Währung
        /// </summary>
        short Waehrung { get; set; }

        /// <summary>
        /// Wert der letzten Änderung
        /// </summary>
        string DatAenderung { get; set; }

        /// <summary>
        /// Foreign key auf BetriebBewert (Id der Bewertungsdaten zum Betriebsbewertungsverfahren)
        /// </summary>
        int? IdBewert { get; set; }

        /// <summary>
        /// Man ist im Ausland
        /// </summary>
        short? IsAusland { get; set; }

        /// <summary>
        /// Man ist im Auslandserbt und es gibt ein DBA
        /// </summary>
        short? IsDbaBefreit { get; set; }

        /// <summary>
        /// Inlandsvermögen nach § 121 Abs. 3 Bewertungsgesetz (BewG)
        /// </summary>
        short? IsInlandP121 { get; set; }

        /// <summary>
        /// Strasse
        /// </summary>
        string Strasse { get; set; }

        /// <summary>
        /// Abfindung
        /// </summary>
        decimal? Abfindung { get; set; }

        /// <summary>
        /// Postleitzahl
        /// </summary>
        string Plz { get; set; }

        /// <summary>
        /// Ort
        /// </summary>
        string Ort { get; set; }

        /// <summary>
        /// Finanzamt
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "FinanzAmt")]
        string FinanzAmt { get; set; }

        /// <summary>
        /// Steuernummer
        /// </summary>
        string SteuerNr { get; set; }

        /// <summary>
        /// Rechtsform
        /// </summary>
        short? ArtGesellschaftsForm { get; set; }

        /// <summary>
        /// junges Verwatungsvermögen, mehr als 50% des Vermögens?
        /// </summary>
        short IsVerwaltVermGr50Proz { get; set; }

        /// <summary>
        /// Junges Verwaltungsvermögen
        /// </summary>
        decimal? JungesVerwaltVerm { get; set; }
    }
}
