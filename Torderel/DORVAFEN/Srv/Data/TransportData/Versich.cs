/*
 * Holds one Versich line item: the ten shared line-item members plus a JahresWert, an optional
 * IdBewert and IdBeguenst, three nullable flags and a VersichNummer.
 */
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public sealed class Versich : IVersichTransportable, ITransportData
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
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "JahresWert")]
        public decimal? JahresWert { get; set; }
        /// <summary>
        /// IdBewert is nullable here though several other records hold it as a plain int, so a null
        /// must be handled when moving it across.
        /// </summary>
        public int? IdBewert { get; set; }
        public short? IsInlandP121 { get; set; }
        public short? ArtAnspruch { get; set; }
        public short? IsSteuerpflichtig { get; set; }
        public int? IdBeguenst { get; set; }
        /// <summary>
        /// VersichNummer is free text and is not checked.
        /// </summary>
        public string VersichNummer { get; set; }
    }
}
