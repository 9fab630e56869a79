/*
 * Holds one SonstWertPap line item: the ten shared line-item members plus a holding described by
 * Anzahl, Nennwert and Stueckzins, and a share given as AnteilZaehler over AnteilNenner.
 */
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// The suppression keeps CA1702 from flagging WertPap inside the class name.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "WertPap")]
    public sealed class SonstWertPap : ISonstWertPapTransportable, ITransportData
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
        public short IsAusland { get; set; }
        public string DatAenderung { get; set; }
        public short? ArtWertpap { get; set; }
        public short? IsBewertBewG { get; set; }
        /// <summary>
        /// Anzahl is a decimal, so fractional counts pass; nothing here multiplies it by Nennwert
        /// or rejects an AnteilNenner of 0.
        /// </summary>
        public decimal? Anzahl { get; set; }
        public decimal? Nennwert { get; set; }
        public decimal? Stueckzins { get; set; }
        public int IdBewert { get; set; }
        public short? IsInlandP121 { get; set; }
        public int? AnteilZaehler { get; set; }
        public int? AnteilNenner { get; set; }
    }
}
