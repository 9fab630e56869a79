#region Directives
#endregion
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
	/// <summary>
	/// Representiert eine Transportable-Klasse für den Transport von Daten der Tabelle "GrundZuUnternehmen".
	/// </summary>
	public sealed class GrundZuUnternehmen : IGrundZuUnternehmenTransportable, ITransportData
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
		/// Liest oder setzt den Wert der IdGrund-Eigenschaft.
		/// </summary>
		public int IdGrund { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ArtGgst-Eigenschaft.
		/// </summary>
		public int ArtGgst { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IdGgst-Eigenschaft.
		/// </summary>
		public int IdGgst { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ArtZuordnung-Eigenschaft.
		/// </summary>
		public short ArtZuordnung { get; set; }
	}
}
