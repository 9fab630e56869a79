/*
 * Holds one Rechte line item: the ten shared line-item members plus a nullable IsInlandP121 flag,
 * where null differs from 0.
 */
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public sealed class Rechte : IRechteTransportable, ITransportData
    {
        public int IdRecSet { get; set; }
        public int IdMandant { get; set; }
        public int IdVermoegen { get; set; }
        public short IsPauschalwert { get; set; }
        public int IdGgst { get; set; }
        public string Bezeich { get; set; }
        /// <summary>
        /// StWert and VKWert are plain decimals, so an unset amount reads as 0 rather than as
        /// missing.
        /// </summary>
        public decimal StWert { get; set; }
        public decimal VKWert { get; set; }
        public short Waehrung { get; set; }
        public string DatAenderung { get; set; }
        public short? IsInlandP121 { get; set; }
    }
}
