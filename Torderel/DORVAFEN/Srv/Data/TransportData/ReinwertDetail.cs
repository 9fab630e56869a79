/*
 * Marks, for one IdVermoegen record within a planning case and process, whether
 * IsFreiBetr13aBeansprucht is set; it holds only keys and that flag.
 */
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public sealed class ReinwertDetail : IReinwertDetailTransportable, ITransportData
    {
        public int IdMandant { get; set; }
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "PlanFall")]
        public int IdPlanFall { get; set; }
        public int IdVorgang { get; set; }
        public int IdVermoegen { get; set; }
        /// <summary>
        /// The suppression stops CA1702 from flagging FreiBetr inside the property name.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "FreiBetr")]
        public short IsFreiBetr13aBeansprucht { get; set; }
    }
}
