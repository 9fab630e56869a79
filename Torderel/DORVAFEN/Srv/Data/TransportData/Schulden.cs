/*
 * Holds one Schulden line item: the ten shared line-item members plus a Glaeubiger, a share given
 * as AnteilZaehler over AnteilNenner, and several nullable part amounts.
 */
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public sealed class Schulden : ISchuldenTransportable, ITransportData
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
        public string Glaeubiger { get; set; }
        /// <summary>
        /// The share is two plain ints, so a new instance reads 0 over 0 until both are set.
        /// </summary>
        public int AnteilZaehler { get; set; }
        public int AnteilNenner { get; set; }
        public decimal? MitZushWohnteilLuF { get; set; }
        public decimal? SchAufNichtLuF { get; set; }
        public string SchuldBeschreibung { get; set; }
        /// <summary>
        /// DavonWohnVermietet and DavonBV are not checked against StWert or VKWert.
        /// </summary>
        public decimal? DavonWohnVermietet { get; set; }
        public decimal? DavonBV { get; set; }
    }
}
