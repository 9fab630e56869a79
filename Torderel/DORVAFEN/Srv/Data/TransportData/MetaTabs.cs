#region Directives
#endregion
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
	/// <summary>
	/// Representiert eine Transportable-Klasse für den Transport von Daten der Tabelle "META_TABS".
	/// </summary>
	public sealed class MetaTabs : IMetaTabsTransportable, ITransportData
	{
		/// <summary>
		/// Liest oder setzt den Wert der IdTabelle-Eigenschaft.
		/// </summary>
		public short IdTabelle { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der BezTabelle-Eigenschaft.
		/// </summary>
		public string BezTabelle { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ArtDds-Eigenschaft.
		/// </summary>
		public short ArtDds { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ArtKontext-Eigenschaft.
		/// </summary>
		public short? ArtKontext { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IsVM-Eigenschaft.
		/// </summary>
		public short IsVM { get; set; }
	}
}
