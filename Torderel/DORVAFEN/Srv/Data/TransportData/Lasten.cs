#region Directives
#endregion

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
	/// <summary>
	/// Representiert eine Transportable-Klasse für den Transport von Daten der Tabelle "Lasten".
	/// </summary>
	public sealed class Lasten : ILastenTransportable, ITransportData
	{
    /// <summary>
    /// Liest oder setzt den Wert der VKWert-Eigenschaft.
    /// </summary>
    public decimal VKWert { get; set; }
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
		/// Liest oder setzt den Wert der Waehrung-Eigenschaft.
		/// </summary>
		public short Waehrung { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der DatAenderung-Eigenschaft.
		/// </summary>
		public string DatAenderung { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IdBewert-Eigenschaft.
		/// </summary>
		public int? IdBewert { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IdBelast-Eigenschaft.
		/// </summary>
		public int? IdBelast { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Jahreswert-Eigenschaft.
		/// </summary>
		public decimal? Jahreswert { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Notiz-Eigenschaft.
		/// </summary>
		public string Notiz { get; set; }
	}
}
