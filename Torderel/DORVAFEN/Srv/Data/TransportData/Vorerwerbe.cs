/*
 * Holds one Vorerwerbe line item: the ten shared line-item members plus IdSchenker,
 * DatumSchenkung, EntrichteteSteuer, StwVorerwerb and the Verbrauch131a and Verbrauch131b figures,
 * tied back to a process through IdAusVorgang.
 */
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public sealed class Vorerwerbe : IVorerwerbeTransportable, ITransportData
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
        /// IdSchenker may be null, but IdAusVorgang is a plain int and reads 0 when never set.
        /// </summary>
        public int? IdSchenker { get; set; }
        /// <summary>
        /// DatumSchenkung is kept as text, and no date format is checked.
        /// </summary>
        public string DatumSchenkung { get; set; }
        public short IsVorempfang { get; set; }
        public decimal? EntrichteteSteuer { get; set; }
        public decimal? StwVorerwerb { get; set; }
        public int IdAusVorgang { get; set; }
        public decimal? Verbrauch131a { get; set; }
        public decimal? Verbrauch131b { get; set; }
        public string Gegenstand { get; set; }
        public short ArtBeziehung { get; set; }
    }
}
