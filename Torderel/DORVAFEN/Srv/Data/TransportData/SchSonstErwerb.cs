using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Holds one SchSonstErwerb line item: the ten shared line-item members plus a Jahreswert, an
    /// ArtSonstSchenkZuwendung code and an optional IdBerecht and IdBewert.
    /// </summary>
    public sealed class SchSonstErwerb : ISchSonstErwerbTransportable, ITransportData
    {
        public int IdRecSet { get; set; }
        public int IdMandant { get; set; }
        public int IdVermoegen { get; set; }
        public short IsPauschalwert { get; set; }
        public int IdGgst { get; set; }
        public string Bezeich { get; set; }
        public decimal StWert { get; set; }
        public decimal VKWert { get; set; }
        public short Waehrung { get; set; }
        public string DatAenderung { get; set; }
        public decimal? Jahreswert { get; set; }
        /// <summary>
        /// ArtSonstSchenkZuwendung is an int, while most Art codes in these records are short, so
        /// storing it in a short field needs a cast.
        /// </summary>
        public int ArtSonstSchenkZuwendung { get; set; }
        public int? IdBerecht { get; set; }
        public int? IdBewert { get; set; }
    }
}
