/*
 * Records an IdEigentuemer of kind ArtEigentuemer for one IdVermoegen record, per planning case,
 * process and person, as of Stichtag, with an optional IdVorEigentuemer.
 */
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public sealed class VMVerwalt : IVMVerwaltTransportable, ITransportData
    {
        public int IdMandant { get; set; }
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "PlanFall")]
        public int IdPlanFall { get; set; }
        public int IdVorgang { get; set; }
        public int IdPerson { get; set; }
        public int IdVermoegen { get; set; }
        public short ArtEigentuemer { get; set; }
        public int IdEigentuemer { get; set; }
        /// <summary>
        /// Stichtag is a string with no format check, and BezEigentuemer is free text that nothing
        /// keeps in step with IdEigentuemer.
        /// </summary>
        public string Stichtag { get; set; }
        public int? IdVorEigentuemer { get; set; }
        public short ArtRechtsstand { get; set; }
        public string BezEigentuemer { get; set; }
    }
}
