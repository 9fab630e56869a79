/*
 * Carries a single Wert under an IdMain and IdSub pair and an IdBewertung, keyed by IdWert and
 * IdRecSet within a client.
 */
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public sealed class Werte : IWerteTransportable, ITransportData
    {
        public int IdRecSet { get; set; }
        public int IdMandant { get; set; }
        public int IdWert { get; set; }
        public int IdMain { get; set; }
        public int IdSub { get; set; }
        public int IdBewertung { get; set; }
        public decimal Wert { get; set; }
        public int IdEF { get; set; }
        /// <summary>
        /// Waehrung is an int here, while the line-item records use short, so copying one into the
        /// other needs an explicit cast.
        /// </summary>
        public int Waehrung { get; set; }
        public int QuellWaehrung { get; set; }
        public short IsBenutzererfasst { get; set; }
    }
}
