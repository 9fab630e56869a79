/*
 * Carries one quick-calculation record as a plain property bag with the same nine values as the
 * stored Schnellrechner data object, but without its column mapping.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
	/// <summary>
	/// Klasse für den Transport der Schnellrechnerdaten.
	/// </summary>
	public sealed class Schnellrechner : ISchnellrechnerTransportable
	{
		public int IdAblage { get; set; }

		public Int32? MdtNummer { get; set; }

		public String MdtVorname { get; set; }

		public String MdtNachname { get; set; }

		public Int16? Kalenderjahr { get; set; }

		public String Eingabewerte { get; set; }

		public String ArtBerechnung { get; set; }

		public String BerechnungenStatus { get; set; }

		public String BerechnungsVersion { get; set; }
	}
}
