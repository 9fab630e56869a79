/*
 * The header data of one planning case as the planning case handler reads it: kind, ids of the
 * case, its base case, the anchor person and the client, its name, the reference date and the
 * owner's long name.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Angaben zum Planfall.
    /// </summary>
    public class PlanfallInfo
    {
        public ArtPlanfall ArtPlanfall { get; set; }
        public int IdPlanfall { get; set; }
        public int IdBasisAusgangslage { get; set; }
        public int IdAnkerperson { get; set; }
        public int InternalClientNumber { get; set; }
        public string PlanfallBezeichnung { get; set; }
        public DateTime Stichtag { get; set; }
        public string EigentuemerLangname { get; set; }
    }
}
