/*
 * Holds one SonstKGegenst line item: the ten shared line-item members plus ProzSteuerbefreit, an
 * IsInlandP121 flag and an ArtGgst code.
 */
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public sealed class SonstKGegenst : ISonstKGegenstTransportable, ITransportData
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
        /// <summary>
        /// ProzSteuerbefreit is a string, not a number, so any parsing and range check is left to
        /// the code that reads it.
        /// </summary>
        public string ProzSteuerbefreit { get; set; }
        public short? IsInlandP121 { get; set; }
        public short? ArtGgst { get; set; }
    }
}
