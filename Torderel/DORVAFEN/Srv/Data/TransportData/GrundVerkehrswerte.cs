#region Directives
#endregion
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
	/// <summary>
	/// Representiert eine Transportable-Klasse für den Transport von Daten der Tabelle "GrundVerkehrswerte".
	/// </summary>
	public sealed class GrundVerkehrswerte : IGrundVerkehrswerteTransportable, ITransportData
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
		/// Liest oder setzt den Wert der DatAenderung-Eigenschaft.
		/// </summary>
		public string DatAenderung { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ArtObjekt-Eigenschaft.
		/// </summary>
		public short ArtObjekt { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ArtObjektTyp-Eigenschaft.
		/// </summary>
		public short ArtObjektTyp { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ArtAusstattung-Eigenschaft.
		/// </summary>
		public short ArtAusstattung { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Bruttogrundflaeche-Eigenschaft.
		/// </summary>
		public int Bruttogrundflaeche { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Baunebenkosten-Eigenschaft.
		/// </summary>
		public int? Baunebenkosten { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der NormalHK-Eigenschaft.
		/// </summary>
		public decimal NormalHK { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der KorrekturRegional-Eigenschaft.
		/// </summary>
		public decimal? KorrekturRegional { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der AnpassungOrtsgroesse-Eigenschaft.
		/// </summary>
		public decimal? AnpassungOrtsgroesse { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der KorrekturWohnungsgr-Eigenschaft.
		/// </summary>
		public decimal? KorrekturWohnungsgr { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Baupreisindex-Eigenschaft.
		/// </summary>
		public decimal? Baupreisindex { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der HskGaragen-Eigenschaft.
		/// </summary>
		public int? HskGaragen { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der HskBetrEinricht-Eigenschaft.
		/// </summary>
		public int? HskBetrEinricht { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der HskAussenanlagen-Eigenschaft.
		/// </summary>
		public int? HskAussenanlagen { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IsRoss-Eigenschaft.
		/// </summary>
		public short IsRoss { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Gesamtnutzungsdauer-Eigenschaft.
		/// </summary>
		public short Gesamtnutzungsdauer { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Restnutzungsdauer-Eigenschaft.
		/// </summary>
		public short Restnutzungsdauer { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der AufwandSchaeden-Eigenschaft.
		/// </summary>
		public int? AufwandSchaeden { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der KorrekturUmstaende-Eigenschaft.
		/// </summary>
		public int? KorrekturUmstaende { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der WertGrundBoden-Eigenschaft.
		/// </summary>
		public int? WertGrundBoden { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Marktanpassungsfaktor-Eigenschaft.
		/// </summary>
		public short Marktanpassungsfaktor { get; set; }
	}
}
