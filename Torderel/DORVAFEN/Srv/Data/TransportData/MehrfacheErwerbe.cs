#region Directives
#endregion
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
	/// <summary>
	/// Representiert eine Transportable-Klasse für den Transport von Daten der Tabelle "MehrfacheErwerbe".
	/// </summary>
	public sealed class MehrfacheErwerbe : IMehrfacheErwerbeTransportable, ITransportData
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
		/// Liest oder setzt den Wert der VermAktuell-Eigenschaft.
		/// </summary>
		public decimal? VermAktuell { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der SchuldenAktuell-Eigenschaft.
		/// </summary>
		public decimal? SchuldenAktuell { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der VermErsterwerb-Eigenschaft.
		/// </summary>
		public decimal? VermErsterwerb { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der SchuldenErsterwerb-Eigenschaft.
		/// </summary>
		public decimal? SchuldenErsterwerb { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der SteuerErsterwerb-Eigenschaft.
		/// </summary>
		public decimal? SteuerErsterwerb { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der DatumErsterwerb-Eigenschaft.
		/// </summary>
		public string DatumErsterwerb { get; set; }
	}
}
