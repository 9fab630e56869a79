using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// transport data
    /// </summary>
    public interface IBW09AllgUndAufteilungTransportable : ITransportData
    {
        /// <summary>
        /// Mandanten-Id
        /// </summary>
        int IdMandant { get; set; }

        /// <summary>
        /// Foreign key auf Vermögen (VERMID)
        /// </summary>
        int IdVermoegen { get; set; }

        /// <summary>
        /// Foreign key auf AktienBewert (Id des Kapitalgesellschaftsanteils)
        /// </summary>
        int IdBewert { get; set; }

        /// <summary>
        /// Art des Unternehmens gemäß Kapitel 7
        /// </summary>
        short ArtUnternehmen { get; set; }

        /// <summary>
        /// Art Bewertung gemäß Beispielfall Kapitel 7
        /// </summary>
        short ArtBewertungsVerfahren { get; set; }

        /// <summary>
        /// Nennkapital in Stammaktien
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NennKapital")]
        decimal? StammNennKapital { get; set; }

        /// <summary>
        /// Zähler der Beteiligungsquote
        /// </summary>
        short? Zaehler { get; set; }

        /// <summary>
        /// Nenner der Beteiligungsquote
        /// </summary>
        short Nenner { get; set; }

        /// <summary>
        /// Beantragter Anteil am Gesamtnennkapital
        /// </summary>
        decimal? ProzNennkapBeantragt { get; set; }

        /// <summary>
        /// Paketzuschlag
        /// </summary>
        decimal? Paketzuschlag { get; set; }

        /// <summary>
        /// Direkte Bewertung der Anteile
        /// </summary>
        decimal? ErtragswertDirekt { get; set; }

        /// <summary>
        /// Die Kapitalkonten gemäß Steuerbilanz
        /// </summary>
        decimal? KapitalkontenSteuerbilanz { get; set; }

        /// <summary>
        /// Kapitalkonto des Gesellschafters
        /// </summary>
        decimal? KapitalkontoDesGesell { get; set; }

        /// <summary>
        /// Saldo weiterer Konten für in der Handelsbilanz zum Betriebsvermögen gehörende Wirtschaftsgüter, die nicht in der Steuerbilanz enthalten sind
        /// </summary>
        decimal? SaldoSonderBilanzDesGesell { get; set; }

        /// <summary>
        /// Der gesellschafterbezogene voll eingezahlte Teil des Nennkapitals
        /// </summary>
        decimal? NennkapitalEingezahlt { get; set; }

        /// <summary>
        /// Stichtag
        /// </summary>
        string Stichtag { get; set; }

        /// <summary>
        /// Wert der letzten Änderung
        /// </summary>
        string DatAenderung { get; set; }
    }
}
