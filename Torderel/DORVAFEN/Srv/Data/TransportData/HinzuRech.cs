#region Directives
#endregion
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
	/// <summary>
	/// Representiert eine Transportable-Klasse für den Transport von Daten der Tabelle "HinzuRech".
	/// </summary>
	public sealed class HinzuRech : IHinzuRechTransportable, ITransportData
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
		/// Liest oder setzt den Wert der Datum-Eigenschaft.
		/// </summary>
		public string Datum { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der PreisIndex-Eigenschaft.
		/// </summary>
		public decimal? PreisIndex { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Notiz-Eigenschaft.
		/// </summary>
		public string Notiz { get; set; }
	}
}
