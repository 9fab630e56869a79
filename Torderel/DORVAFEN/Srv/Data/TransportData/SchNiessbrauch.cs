using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Holds one SchNiessbrauch line item: the ten shared line-item members plus a Jahreswert and
    /// Vervielfaeltiger, an IdBewert, party ids with KapWertBerecht amounts and an ArtBelastGgst
    /// code.
    /// </summary>
    public sealed class SchNiessbrauch : ISchNiessbrauchTransportable, ITransportData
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
        public decimal? Vervielfaeltiger { get; set; }
        public int? IdBeguenst { get; set; }
        public int IdBewert { get; set; }
        /// <summary>
        /// There is an IdBerecht2 but no IdBerecht1; IdBeguenst is the only other party id, and
        /// nothing ties either one to KapWertBerecht1 or KapWertBerecht2.
        /// </summary>
        public int? IdBerecht2 { get; set; }
        public decimal? KapWertBerecht1 { get; set; }
        public decimal? KapWertBerecht2 { get; set; }
        public int ArtBelastGgst { get; set; }
    }
}
