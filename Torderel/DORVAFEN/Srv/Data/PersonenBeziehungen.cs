/*
 * Records a person's IdVater, IdMutter and IdEhegatte within a planning case and process.
 */
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data
{
	namespace TransportData
	{
		public sealed class PersonenBeziehungen : IPersonenBeziehungenTransportable, ITransportData
		{
		public int IdMandant { get; set; }

		public int IdPlanfall { get; set; }

		public int IdVorgang { get; set; }

		public int IdPerson { get; set; }

		/// <summary>
		/// These are plain ints, so an unset link reads 0 rather than null.
		/// </summary>
		public int IdVater { get; set; }

		public int IdMutter { get; set; }

		public int IdEhegatte { get; set; }
		}
	}
}
