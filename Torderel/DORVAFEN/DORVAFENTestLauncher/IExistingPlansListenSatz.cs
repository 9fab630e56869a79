/*
 * One row in the test launcher's list of existing plans, carrying the client, Planfall,
 * Ankerperson, Vorgang and Person ids with the ArtPlanfall and ArtVorgang kinds, display labels,
 * and optional central-client, Beratungsanlass and consultant fields.
 */
using System;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.DORVAFENTestLauncher
{
    /// <summary>
    /// enthält den Datensatz für eine einzelne Zeile
    /// </summary>
    public interface IExistingPlansListenSatz
    {
        #region Properties

        int InternalClientNumber { get; set; }

        int IdPlanfall { get; set; }

        ArtPlanfall ArtPlanfall { get; set; }

        int IdAnkerperson { get; set; }

        ArtVorgang ArtVorgang { get; set; }

        int IdVorgang { get; set; }

        int IdPerson { get; set; }

        string PlanfallBezeichnung { get; set; }

        string VorgangBezeichnung { get; set; }

        string ErwerberName { get; set; }

        /// <summary>
        /// From here on the keys are nullable, unlike InternalClientNumber, so list code must
        /// handle rows that lack them.
        /// </summary>
        int? CentralClientNumber { get; set; }

        Guid? CentralClientGuid { get; set; }

        long? IdBeratungsanlass { get; set; }

        string BeratungsanlassName { get; set; }

        int? ConsultantNumber { get; set; }

        int? ClientNumber { get; set; }
        #endregion
    }
}
