#region Directives
#endregion
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
	/// <summary>
	/// Representiert eine Transportable-Klasse für den Transport von Daten der Tabelle "GrundMietzeitraum".
	/// </summary>
	public sealed class GrundMietzeitraum : IGrundMietzeitraumTransportable, ITransportData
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
		/// Liest oder setzt den Wert der IdMieteinheit-Eigenschaft.
		/// </summary>
		public int IdMieteinheit { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IdZeitraum-Eigenschaft.
		/// </summary>
		public int IdZeitraum { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der VonMonat-Eigenschaft.
		/// </summary>
		public short VonMonat { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der VonJahr-Eigenschaft.
		/// </summary>
		public short VonJahr { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der BisMonat-Eigenschaft.
		/// </summary>
		public short BisMonat { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der BisJahr-Eigenschaft.
		/// </summary>
		public short BisJahr { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der MieteEuro-Eigenschaft.
		/// </summary>
		public int? MieteEuro { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der MieteDM-Eigenschaft.
		/// </summary>
		public int? MieteDM { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ArtAnsatz-Eigenschaft.
		/// </summary>
		public short ArtAnsatz { get; set; }
	}
}
