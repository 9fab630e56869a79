/*
 * Carries one planning case across the service boundary. It is either copied from an IPlanFall or
 * built empty with sentinel values that a caller can test for.
 */
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "PlanFall")]
    public sealed class PlanfallTransportable : IPlanfallTransportable, ITransportData
    {
        /// <summary>
        /// A new instance sets the ids and Rechtsstand to -1 rather than 0, so an unfilled instance
        /// differs from one whose ids are 0. IsAusgangslage starts at 0, BearbStatus at 1, the
        /// strings at empty, and only Notizen at null.
        /// </summary>
        public PlanfallTransportable()
        {
            this.IdMandant = -1;
            this.IdPlanFall = -1;
            this.IdAusgLage = -1;
            this.IsAusgangslage = 0;
            this.IdAnkerPerson = -1;
            this.Stichtag = string.Empty;
            this.Rechtsstand = -1;
            this.Bezeich = string.Empty;
            this.BearbStatus = 1;
            this.DatAenderung = string.Empty;
            this.Notizen = null;
        }

        /// <summary>
        /// Checks value through Guard.ArgumentNotNull, then copies all eleven members one to one; a
        /// member added to IPlanFall stays at its CLR default, not the sentinels above, until it is
        /// copied here.
        /// </summary>
        public PlanfallTransportable(IPlanFall value)
        {
            Guard.ArgumentNotNull(value, "value");
            this.IdMandant = value.IdMandant;
            this.IdPlanFall = value.IdPlanFall;
            this.IdAusgLage = value.IdAusgLage;
            this.IsAusgangslage = value.IsAusgangslage;
            this.IdAnkerPerson = value.IdAnkerPerson;
            this.Stichtag = value.Stichtag;
            this.Rechtsstand = value.Rechtsstand;
            this.Bezeich = value.Bezeich;
            this.BearbStatus = value.BearbStatus;
            this.DatAenderung = value.DatAenderung;
            this.Notizen = value.Notizen;
        }

        public int IdMandant { get; set; }
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "PlanFall")]
        public int IdPlanFall { get; set; }
        public short IsAusgangslage { get; set; }
        public int IdAusgLage { get; set; }
        /// <summary>
        /// IdAnkerPerson is a plain int here but nullable on VorgangTransportable.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "AnkerPerson")]
        public int IdAnkerPerson { get; set; }
        public string Stichtag { get; set; }
        public short Rechtsstand { get; set; }
        public string Bezeich { get; set; }
        public short BearbStatus { get; set; }
        public string DatAenderung { get; set; }
        public string Notizen { get; set; }
    }
}
