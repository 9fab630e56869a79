#region Directives
using System.Diagnostics.CodeAnalysis;
#endregion
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
	/// <summary>
	/// Representiert eine Transportable-Klasse für den Transport von Daten der Tabelle "GrundBRWKorr".
	/// </summary>
	[SuppressMessage ("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "BRW")]
	public sealed class GrundBRWKorr : IGrundBRWKorrTransportable, ITransportData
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
		/// Liest oder setzt den Wert der ArtKorrektur-Eigenschaft.
		/// </summary>
		public short ArtKorrektur { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der KoeffBewGrST-Eigenschaft.
		/// </summary>
		public decimal? KoeffBewGrST { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der KoeffBrwGrST-Eigenschaft.
		/// </summary>
		public decimal? KoeffBrwGrST { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der GsfzBewGrST-Eigenschaft.
		/// </summary>
		public decimal? GsfzBewGrST { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der GsfzbrwGrST-Eigenschaft.
		/// </summary>
		public decimal? GsfzbrwGrST { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Flaeche2-Eigenschaft.
		/// </summary>
		public int? Flaeche2 { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Flaeche3-Eigenschaft.
		/// </summary>
		public int? Flaeche3 { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der AbwGroesse-Eigenschaft.
		/// </summary>
		public decimal? AbwGroesse { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der AbwBRW2-Eigenschaft.
		/// </summary>
		public decimal? AbwBRW2 { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der AbwBRW3-Eigenschaft.
		/// </summary>
		public decimal? AbwBRW3 { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der AbZU-Eigenschaft.
		/// </summary>
		public decimal? AbZU { get; set; }
	}
}
