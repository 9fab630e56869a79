using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Interface for IAntKapGBetriebTransportable
    /// </summary>
    public interface IAntKapGBetriebTransportable : ITransportData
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
        /// Gets or sets the id bewert.
        /// </summary>
        int IdBewert { get; set; }

        /// <summary>
        /// Gets or sets the is mit einfluss.
        /// </summary>
        short IsMitEinfluss { get; set; }

        /// <summary>
        /// Gets or sets the nennwert.
        /// </summary>
        decimal? Nennwert { get; set; }

        /// <summary>
        /// Gets or sets the bilanzwert.
        /// </summary>
        decimal? Bilanzwert { get; set; }
    }
}
