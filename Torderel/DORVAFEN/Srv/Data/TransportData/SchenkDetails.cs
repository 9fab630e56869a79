/*
 * Holds the Schenk figures for one recipient in one process. It is keyed by client, planning case,
 * process and IdErwerber rather than by IdRecSet, and carries two flags, an AntragVerschonung100
 * code and nullable amounts.
 */
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public sealed class SchenkDetails : ISchenkDetailsTransportable, ITransportData
    {
        public int IdMandant { get; set; }
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "PlanFall")]
        public int IdPlanFall { get; set; }
        public int IdVorgang { get; set; }
        public int IdErwerber { get; set; }
        public short IsUebernahmeSteuer { get; set; }
        public short IsAnspruchnameFB { get; set; }
        public decimal? UebertragDritte { get; set; }
        /// <summary>
        /// Fb13 and FB13a differ in casing, so code that matches members by name must use each
        /// spelling as it stands.
        /// </summary>
        public decimal? Fb13 { get; set; }
        public decimal? FB13a { get; set; }
        public decimal? Progression { get; set; }
        public decimal? AuslSchenkST { get; set; }
        public decimal? JahreswertNutz { get; set; }
        public decimal? VvJahreswert { get; set; }
        public decimal? StPflichtErwerb { get; set; }
        public decimal? UebertragDritte13c { get; set; }
        public short AntragVerschonung100 { get; set; }
    }
}
