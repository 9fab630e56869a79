/*
 * Holds one person's attributes within a planning case and process: ArtFamilienStand and
 * ArtGueterstand codes with their AB strings, plus IsLebend and IsInlaender flags.
 */
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data
{
	namespace TransportData
	{
		public sealed class PersonEigensch : IPersonEigenschTransportable, ITransportData
		{
		public int IdMandant { get; set; }

		[SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "PlanFall")]
		public int IdPlanFall { get; set; }

		public int IdVorgang { get; set; }

		public int IdPerson { get; set; }

		[SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "FamilienStand")]
		public short ArtFamilienStand { get; set; }

		/// <summary>
		/// FamStandAB and GueterstandAB are unchecked strings kept apart from their codes;
		/// ArtGueterstand may be null, while ArtFamilienStand always holds a value, 0 by default.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "FamStand")]
		public string FamStandAB { get; set; }

		public short? ArtGueterstand { get; set; }

		public string GueterstandAB { get; set; }

		public short IsLebend { get; set; }

		public short IsInlaender { get; set; }
		}
	}
}
