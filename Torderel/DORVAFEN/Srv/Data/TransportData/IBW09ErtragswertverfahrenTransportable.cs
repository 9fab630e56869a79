using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// transport data  
    /// </summary>
    public interface IBW09ErtragswertverfahrenTransportable : ITransportData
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
        /// Referenz fortlaufende Nummer aus BD09Gesellsch_ErtragJahresd
        /// </summary>
        int? IndexJahreswerte1 { get; set; }

        /// <summary>
        /// Referenz fortlaufende Nummer aus BD09Gesellsch_ErtragJahresd
        /// </summary>
        int? IndexJahreswerte2 { get; set; }

        /// <summary>
        /// Referenz fortlaufende Nummer aus BD09Gesellsch_ErtragJahresd
        /// </summary>
        int? IndesJahreswerte2 { get; set; }

        /// <summary>
        /// Kapitalisierungszinssatz Jahre 1-3
        /// </summary>
        decimal? Basiszins { get; set; }

        /// <summary>
        /// Basiszinszuschlag
        /// </summary>
        decimal? BasiszinsZuschlag { get; set; }

        /// <summary>
        /// Kapitalisierungszinssatz Jahre 4-20
        /// </summary>
        decimal? KapZinssatz { get; set; }

        /// <summary>
        /// Wert der nicht notwendigen Beteiligungen
        /// </summary>
        int? WertBeteiligungen { get; set; }

        /// <summary>
        /// Wert des nicht notwendigen Grundvermögens
        /// </summary>
        int? WertNichtNotwGrundVerm { get; set; }

        /// <summary>
        /// Schulden des nicht notwendigen Grundvermögens
        /// </summary>
        int? SchuldenNichtNotwGrundVerm { get; set; }

        /// <summary>
        /// Wert des nicht notwendigen Betriebsvermögens ohne junges Verwaltungsvermögen
        /// </summary>
        int? WertNichtNotwSonst { get; set; }

        /// <summary>
        /// Schulden des nicht notwendigen Betriebsvermögens ohne junges Verwaltungsvermögen
        /// </summary>
        int? SchuldenNichtNotwSonst { get; set; }

        /// <summary>
        /// Wert des jungen Grundvermögens
        /// </summary>
        int? WertJungesGrundVerm { get; set; }

        /// <summary>
        /// Schulden des jungen Grundvermögens
        /// </summary>
        int? SchuldenJungesGrundVerm { get; set; }

        /// <summary>
        /// Wert jungen Verwaltungsvermögens
        /// </summary>
        int? WertJungesVerm { get; set; }

        /// <summary>
        /// Schulden jungen Verwaltungsvermögens
        /// </summary>
        int? SchuldenJungesVerm { get; set; }

        /// <summary>
        /// Mindestwert
        /// </summary>
        int? SubstanzMindestWert { get; set; }
    }
}
