#region Directives
using System.Diagnostics.CodeAnalysis;
#endregion
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
	/// <summary>
	/// Representiert eine Transportable-Klasse für den Transport von Daten der Tabelle "MittGrundSch".
	/// </summary>
	public sealed class MittGrundSch : IMittGrundSchTransportable, ITransportData
	{
		/// <summary>
		/// Liest oder setzt den Wert der IdRecSet-Eigenschaft.
		/// </summary>
		public int IdRecSet { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IdMandant-Eigenschaft.
		/// </summary>
		public int IdMandant { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IdVermoegen-Eigenschaft.
		/// </summary>
		public int IdVermoegen { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IsPauschalwert-Eigenschaft.
		/// </summary>
		public short IsPauschalwert { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IdGgst-Eigenschaft.
		/// </summary>
		public int IdGgst { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Bezeich-Eigenschaft.
		/// </summary>
		public string Bezeich { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der StWert-Eigenschaft.
		/// </summary>
		public decimal StWert { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der VKWert-Eigenschaft.
		/// </summary>
		public decimal VKWert { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Waehrung-Eigenschaft.
		/// </summary>
		public short Waehrung { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der DatAenderung-Eigenschaft.
		/// </summary>
		public string DatAenderung { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ArtZuwendung-Eigenschaft.
		/// </summary>
		public short? ArtZuwendung { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Grundbesitzwert-Eigenschaft.
		/// </summary>
		public decimal? Grundbesitzwert { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der GesamtpreisKosten-Eigenschaft.
		/// </summary>
		public decimal? GesamtpreisKosten { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ZuwendungSteuerwert-Eigenschaft.
		/// </summary>
		public decimal? ZuwendungSteuerwert { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ZuwendungVerkehrswert-Eigenschaft.
		/// </summary>
		public decimal? ZuwendungVerkehrswert { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der SchUmbau-Eigenschaft.
		/// </summary>
		public decimal? SchUmbau { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der SchHerstKosten-Eigenschaft.
		/// </summary>
		public decimal? SchHerstKosten { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der SchKaufPreis-Eigenschaft.
		/// </summary>
		[SuppressMessage ("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "KaufPreis")]
		public decimal? SchKaufPreis { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der WertVorUmbau-Eigenschaft.
		/// </summary>
		public decimal? WertVorUmbau { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IdBewert-Eigenschaft.
		/// </summary>
		public int? IdBewert { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IdBewertVorUmbau-Eigenschaft.
		/// </summary>
		public int? IdBewertVorUmbau { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Strasse-Eigenschaft.
		/// </summary>
		public string Strasse { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Plz-Eigenschaft.
		/// </summary>
		public string Plz { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Ort-Eigenschaft.
		/// </summary>
		public string Ort { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Grundbuch-Eigenschaft.
		/// </summary>
		public string Grundbuch { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der SteuerNr-Eigenschaft.
		/// </summary>
		public string SteuerNr { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der FinanzAmt-Eigenschaft.
		/// </summary>
		[SuppressMessage ("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "FinanzAmt")]
		public string FinanzAmt { get; set; }
	}
}
