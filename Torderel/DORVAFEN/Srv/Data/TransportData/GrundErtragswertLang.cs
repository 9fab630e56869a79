#region Directives
#endregion
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
	/// <summary>
	/// Representiert eine Transportable-Klasse für den Transport von Daten der Tabelle "GrundErtragswertLang".
	/// </summary>
	public sealed class GrundErtragswertLang : IGrundErtragswertLangTransportable, ITransportData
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
		/// Liest oder setzt den Wert der IdErtragswert-Eigenschaft.
		/// </summary>
		public int IdErtragswert { get; set; }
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
		/// Liest oder setzt den Wert der ArtJahresmiete-Eigenschaft.
		/// </summary>
		public short? ArtJahresmiete { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der VereinbJahresmiete-Eigenschaft.
		/// </summary>
		public int? VereinbJahresmiete { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der UeblJahresmiete-Eigenschaft.
		/// </summary>
		public int? UeblJahresmiete { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der KostenLtGA-Eigenschaft.
		/// </summary>
		public decimal? KostenLtGA { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IsKostenansatzPauschal-Eigenschaft.
		/// </summary>
		public short? IsKostenansatzPauschal { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der BezugsfertJahr-Eigenschaft.
		/// </summary>
		public short? BezugsfertJahr { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Bewertungsjahr-Eigenschaft.
		/// </summary>
		public short? Bewertungsjahr { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Gesamtnutzungsdauer-Eigenschaft.
		/// </summary>
		public int? Gesamtnutzungsdauer { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der JahreVerlaengerung-Eigenschaft.
		/// </summary>
		public short? JahreVerlaengerung { get; set; }
	}
}
