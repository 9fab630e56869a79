#region Directives
using System.Diagnostics.CodeAnalysis;
#endregion
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
	/// <summary>
	/// Representiert eine Transportable-Klasse für den Transport von Daten der Tabelle "GrundMietEinheit".
	/// </summary>
	[SuppressMessage ("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "MietEinheit")]
	public sealed class GrundMietEinheit : IGrundMietEinheitTransportable, ITransportData
	{
		/// <summary>
		/// Liest oder setzt den Wert der IdMandant-Eigenschaft.
		/// </summary>
		public int IdMandant { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IdVermoegen-Eigenschaft.
		/// </summary>
		public int IdVermoegen { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IdBewert-Eigenschaft.
		/// </summary>
		public int IdBewert { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IdMieteinheit-Eigenschaft.
		/// </summary>
		public int IdMieteinheit { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ArtNutzung-Eigenschaft.
		/// </summary>
		public short ArtNutzung { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IsEigengewerblich-Eigenschaft.
		/// </summary>
		public short? IsEigengewerblich { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Wohnflaeche-Eigenschaft.
		/// </summary>
		public int Wohnflaeche { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ArtAusstattung-Eigenschaft.
		/// </summary>
		public short? ArtAusstattung { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Lage-Eigenschaft.
		/// </summary>
		public string Lage { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der AnzStellplaetze-Eigenschaft.
		/// </summary>
		public int? AnzStellplaetze { get; set; }
	}
}
