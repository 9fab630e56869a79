#region Directives
#endregion

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
	/// <summary>
	/// Representiert eine Transportable-Klasse für den Transport von Daten der Tabelle "GrundMisch".
	/// </summary>
	public sealed class GrundMisch : IGrundMischTransportable, ITransportData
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
		/// Liest oder setzt den Wert der Flaeche-Eigenschaft.
		/// </summary>
		public int Flaeche { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der GemWertGM-Eigenschaft.
		/// </summary>
		public int? GemWertGM { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Brw-Eigenschaft.
		/// </summary>
		public decimal? Brw { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ErtragswertMG-Eigenschaft.
		/// </summary>
		public decimal? ErtragswertMG { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der UeblMiete1-Eigenschaft.
		/// </summary>
		public int? UeblMiete1 { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der BesteuJahr1-Eigenschaft.
		/// </summary>
		public short? BesteuJahr1 { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der BezugfertJahr1-Eigenschaft.
		/// </summary>
		public short? BezugfertJahr1 { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der BebFlaeche1-Eigenschaft.
		/// </summary>
		public int? BebFlaeche1 { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der GemWert1-Eigenschaft.
		/// </summary>
		public int? GemWert1 { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der JahreND1-Eigenschaft.
		/// </summary>
		public short? JahreND1 { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der UeblMiete2-Eigenschaft.
		/// </summary>
		public int? UeblMiete2 { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der BesteuJahr2-Eigenschaft.
		/// </summary>
		public short? BesteuJahr2 { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der BezugfertJahr2-Eigenschaft.
		/// </summary>
		public short? BezugfertJahr2 { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der BebFlaeche2-Eigenschaft.
		/// </summary>
		public int? BebFlaeche2 { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der GemWert2-Eigenschaft.
		/// </summary>
		public int? GemWert2 { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der JahreND2-Eigenschaft.
		/// </summary>
		public short? JahreND2 { get; set; }
	}
}
