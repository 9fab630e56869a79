/*
 * Holds the figures for one stille Beteiligung of an IdVermoegen record, keyed by
 * IdStilleBeteiligung rather than IdRecSet.
 */
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public sealed class Stille : IStilleTransportable, ITransportData
    {
        public int IdMandant { get; set; }
        public int IdVermoegen { get; set; }
        public int IdBewert { get; set; }
        /// <summary>
        /// Amounts here are nullable ints, not decimals, so they carry whole units only.
        /// </summary>
        public int? KapForderung { get; set; }
        public short ArtBeteiligung { get; set; }
        public int? Zinsen { get; set; }
        public int? Nennwert { get; set; }
        public int? Einlagewert { get; set; }
        /// <summary>
        /// Durchschnitt is stored as given and is not recomputed when WertJahr1 to WertJahr3
        /// change.
        /// </summary>
        public int? Durchschnitt { get; set; }
        public int? WertJahr1 { get; set; }
        public int? WertJahr2 { get; set; }
        public int? WertJahr3 { get; set; }
        public int IdStilleBeteiligung { get; set; }
        public string DatAenderung { get; set; }
        public string Stichtag { get; set; }
    }
}
