/*
 * Carries one set of Zugewinn figures for a client, planning case and process across the
 * IZugewinnTransportable contract. It only stores what it is given and never computes, converts or
 * checks anything.
 */
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public sealed class Zugewinn : IZugewinnTransportable, ITransportData
    {
        public int IdMandant { get; set; }
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "PlanFall")]
        public int IdPlanFall { get; set; }
        public int IdVorgang { get; set; }
        /// <summary>
        /// Amounts are nullable decimals, so null means no figure was supplied, and a reader must
        /// keep that apart from 0.
        /// </summary>
        public decimal? SelbstErmZugewinn { get; set; }
        public decimal? AnfVermIndex { get; set; }
        public decimal? EndVermEhegatte { get; set; }
        public decimal? EndVermIndex { get; set; }
        /// <summary>
        /// Flags are nullable shorts and accept any value; what 0, 1 or null means is left to the
        /// code that reads them.
        /// </summary>
        public short? IsSelbstErmNachlass { get; set; }
        public decimal? SelbstErmNachlass { get; set; }
        public decimal? ErwPar314 { get; set; }
        public decimal? SchenkPar1380Davon { get; set; }
        public decimal? SchenkPar1380 { get; set; }
        public decimal? AusbildKosten { get; set; }
        /// <summary>
        /// DatAenderung stays an unparsed string, and no date format is checked here.
        /// </summary>
        public string DatAenderung { get; set; }
        public decimal? ErwPar314VKWert { get; set; }
        public short? IsSelbstErmErwPar314 { get; set; }
        public decimal? MinderungenBezugsperson { get; set; }
        public decimal? MinderungenGatte { get; set; }
        public string Notiz { get; set; }
        public decimal? MinderungenBezugspersonStWert { get; set; }
    }
}
