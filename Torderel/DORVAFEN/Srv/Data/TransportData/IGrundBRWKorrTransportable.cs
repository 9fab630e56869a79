using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// transport data  
    /// </summary>
    public interface IGrundBRWKorrTransportable : ITransportData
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
        /// Foreign key auf Arbeitsbereich Grundstuecktransferdaten
        /// </summary>
        int IdBewert { get; set; }

        /// <summary>
        /// Art der Korrektur
        /// </summary>
        short ArtKorrektur { get; set; }

        /// <summary>
        /// Koeffizient Bewertungsgrundstueck
        /// </summary>
        decimal? KoeffBewGrST { get; set; }

        /// <summary>
        /// Koeffizient Richtwertgrundstueck
        /// </summary>
        decimal? KoeffBrwGrST { get; set; }

        /// <summary>
        /// Geschossflaechenzahl Bewertungsgrundstueck
        /// </summary>
        decimal? GsfzBewGrST { get; set; }

        /// <summary>
        /// Geschossflaechenzahl Richtwertgrundstueck
        /// </summary>
        decimal? GsfzbrwGrST { get; set; }

        /// <summary>
        /// 2. abweichender Wert
        /// </summary>
        int? Flaeche2 { get; set; }

        /// <summary>
        /// 3. abweichender Wert
        /// </summary>
        int? Flaeche3 { get; set; }

        /// <summary>
        /// Erhoehung der Groesse in Prozent
        /// </summary>
        decimal? AbwGroesse { get; set; }

        /// <summary>
        /// Korrekturwert in Prozent zum 2. abweichenden Wert
        /// </summary>
        decimal? AbwBRW2 { get; set; }

        /// <summary>
        /// Korrekturwert in Prozent zum 3. abweichenden Wert
        /// </summary>
        decimal? AbwBRW3 { get; set; }

        /// <summary>
        /// zusätzlicher Korrekturwert in Prozent
        /// </summary>
        decimal? AbZU { get; set; }
    }
}
