using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// interface for IAntKapGNNTransportable
    /// </summary>
    public interface IAntKapGNNTransportable : ITransportData
    {
        /// <summary>
        /// Gets or sets the id rec set.
        /// </summary>
        int IdRecSet { get; set; }

        /// <summary>
        /// Gets or sets the id mandant.
        /// </summary>
        int IdMandant { get; set; }

        /// <summary>
        /// Gets or sets the id vermoegen.
        /// </summary>
        int IdVermoegen { get; set; }

        /// <summary>
        /// Gets or sets the is pauschalwert.
        /// </summary>
        short IsPauschalwert { get; set; }

        /// <summary>
        /// Gets or sets the id ggst.
        /// </summary>
        int IdGgst { get; set; }

        /// <summary>
        /// Gets or sets the bezeich.
        /// </summary>
        string Bezeich { get; set; }

        /// <summary>
        /// Gets or sets the st wert.
        /// </summary>
        decimal StWert { get; set; }

        /// <summary>
        /// Gets or sets the v k wert.
        /// </summary>
        decimal VKWert { get; set; }

        /// <summary>
        /// Gets or sets the waehrung.
        /// </summary>
        short Waehrung { get; set; }

        /// <summary>
        /// Gets or sets the dat aenderung.
        /// </summary>
        string DatAenderung { get; set; }

        /// <summary>
        /// Gets or sets the nennwert.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NennWert")]
        decimal? NennWert { get; set; }

        /// <summary>
        /// Gets or sets the abfindung.
        /// </summary>
        decimal? Abfindung { get; set; }

        /// <summary>
        /// Gets or sets the id bewert.
        /// </summary>
        int? IdBewert { get; set; }

        /// <summary>
        /// Gets or sets the is ausland.
        /// </summary>
        short? IsAusland { get; set; }

        /// <summary>
        /// Gets or sets the is mit einfluss.
        /// </summary>
        short? IsMitEinfluss { get; set; }

        /// <summary>
        /// Gets or sets the is beguenst nach13 a.
        /// </summary>
        short? IsBeguenstNach13a { get; set; }

        /// <summary>
        /// Gets or sets the is inland p121.
        /// </summary>
        short? IsInlandP121 { get; set; }

        /// <summary>
        /// Gets or sets the is verwalt verm gr50 proz.
        /// </summary>
        short IsVerwaltVermGr50Proz { get; set; }

        /// <summary>
        /// Gets or sets the junges verwalt verm.
        /// </summary>
        decimal? JungesVerwaltVerm { get; set; }
    }
}
