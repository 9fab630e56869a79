#region Directives
#endregion
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
	/// <summary>
	/// Representiert eine Transportable-Klasse für den Transport von Daten der Tabelle "GrundGebaeudeteile09".
	/// </summary>
	public sealed class GrundGebaeudeteile09 : IGrundGebaeudeteile09Transportable, ITransportData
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
		/// Liest oder setzt den Wert der IdGgst-Eigenschaft.
		/// </summary>
		public int IdGgst { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IdBewert-Eigenschaft.
		/// </summary>
		public int IdBewert { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IdGebaeudeteil-Eigenschaft.
		/// </summary>
		public int IdGebaeudeteil { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Bezeich-Eigenschaft.
		/// </summary>
		public string Bezeich { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der StWert-Eigenschaft.
		/// </summary>
		public decimal StWert { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der VkWert-Eigenschaft.
		/// </summary>
		public decimal VkWert { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Waehrung-Eigenschaft.
		/// </summary>
		public short Waehrung { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der DatAenderung-Eigenschaft.
		/// </summary>
		public string DatAenderung { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Herstellkosten-Eigenschaft.
		/// </summary>
		public int? Herstellkosten { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Teilflaeche-Eigenschaft.
		/// </summary>
		public decimal? Teilflaeche { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Baujahr-Eigenschaft.
		/// </summary>
		public short? Baujahr { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Bewertungsjahr-Eigenschaft.
		/// </summary>
		public short? Bewertungsjahr { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Nutzungsdauer-Eigenschaft.
		/// </summary>
		public short? Nutzungsdauer { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der JahreVerlaengerung-Eigenschaft.
		/// </summary>
		public short? JahreVerlaengerung { get; set; }
	}
}
