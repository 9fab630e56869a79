using System;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// transport data  
    /// </summary>
    public interface IEhenTransportable : ITransportData
    {
        /// <summary>
        /// Primary database key; corresponds to the mandant number
        /// </summary>
        int IdMandant { get; set; }

        /// <summary>
        /// ID of the specific plan case; 0 for generic members (e.g. members, families, marriages)
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "PlanFall")]
        int IdPlanFall { get; set; }

        /// <summary>
        /// ID of the marriage
        /// </summary>
        int IdEhe { get; set; }

        /// <summary>
        /// ID of the relationship between the partners in VRM generation 1
        /// </summary>
        long IdZugewinnEF { get; set; }

        /// <summary>
        /// ID of the first partner
        /// </summary>
        int IdGatte1 { get; set; }

        /// <summary>
        /// ID of the second partner
        /// </summary>
        int IdGatte2 { get; set; }

        /// <summary>
        /// Family status (1 = married, 2 = narriage ended by divorce, 3 =marriage ands through death)
        /// </summary>
        int Familienstand { get; set; }

        /// <summary>
        /// Matrimonial regime (1 = community of accrued gains, 2 = separation of acquests)
        /// </summary>
        int Gueterstand { get; set; }

        /// <summary>
        /// Date of marriage
        /// </summary>
        DateTime GueltigAB { get; set; }

        /// <summary>
        /// Date of cassation (null for undefined)
        /// </summary>
        DateTime? GueltigBis { get; set; }
    }
}
