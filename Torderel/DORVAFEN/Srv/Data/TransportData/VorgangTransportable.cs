/*
 * Copies one process record off an IVorgang so it can cross the service boundary, or starts empty
 * for a caller to fill.
 */
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public sealed class VorgangTransportable : IVorgangTransportable, ITransportData
    {
        /// <summary>
        /// Leaves every member at its CLR default: 0 for the ints and shorts, and null for the
        /// strings and for IdAnkerPerson.
        /// </summary>
        public VorgangTransportable()
        {
        }

        /// <summary>
        /// Checks value through Guard.ArgumentNotNull before any member is read, then copies all
        /// ten members one to one; a member later added to IVorgang stays at its default until it
        /// is copied here too.
        /// </summary>
        public VorgangTransportable(IVorgang value)
        {
            Guard.ArgumentNotNull(value, "value");
            this.IdMandant = value.IdMandant;
            this.IdPlanFall = value.IdPlanFall;
            this.IdVorgang = value.IdVorgang;
            this.Stichtag = value.Stichtag;
            this.ArtVorgang = value.ArtVorgang;
            this.ArtVerfahren = value.ArtVerfahren;
            this.Bezeich = value.Bezeich;
            this.Notizen = value.Notizen;
            this.DatAenderung = value.DatAenderung;
            this.IdAnkerPerson = value.IdAnkerPerson;
        }

        public int IdMandant { get; set; }
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "PlanFall")]
        public int IdPlanFall { get; set; }
        public int IdVorgang { get; set; }
        public string Stichtag { get; set; }
        public short ArtVorgang { get; set; }
        public short ArtVerfahren { get; set; }
        public string Bezeich { get; set; }
        public string Notizen { get; set; }
        public string DatAenderung { get; set; }
        /// <summary>
        /// IdAnkerPerson is nullable here but a plain int on PlanfallTransportable, so moving it
        /// across needs a null check.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "AnkerPerson")]
        public int? IdAnkerPerson { get; set; }
    }
}
