/*
 * Links an object named by ArtGgst and IdGegenstand to IdBeguenstigter within a planning case and
 * process, with a share and an optional Betragszuordnung.
 */
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public sealed class VMZuordnung : IVMZuordnungTransportable, ITransportData
    {
        public int IdMandant { get; set; }
        /// <summary>
        /// Spelled IdPlanfall here, not IdPlanFall as on most records.
        /// </summary>
        public int IdPlanfall { get; set; }
        public int IdVorgang { get; set; }
        public int IdVermoegen { get; set; }
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "AnkerPerson")]
        public int? IdAnkerPerson { get; set; }
        public short ArtGgst { get; set; }
        public int IdGegenstand { get; set; }
        public int IdZuordnung { get; set; }
        public short ArtZuordnung { get; set; }
        public int IdBeguenstigter { get; set; }
        /// <summary>
        /// The share is a pair of ints; nothing here rejects a BeguenstNenner of 0, and
        /// Betragszuordnung is a long, so it holds whole units only.
        /// </summary>
        public int BeguenstZaehler { get; set; }
        public int BeguenstNenner { get; set; }
        public long? Betragszuordnung { get; set; }
    }
}
