#region Directives
using System.Diagnostics.CodeAnalysis;
#endregion
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
	/// <summary>
	/// Representiert eine Transportable-Klasse für den Transport von Daten der Tabelle "LandForst".
	/// </summary>
	public sealed class LandForst : ILandForstTransportable, ITransportData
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
		/// Liest oder setzt den Wert der IsAusland-Eigenschaft.
		/// </summary>
		public short? IsAusland { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IsDbaBefreit-Eigenschaft.
		/// </summary>
		public short? IsDbaBefreit { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der WohnWert-Eigenschaft.
		/// </summary>
		public decimal? WohnWert { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der NichtLuFTeile-Eigenschaft.
		/// </summary>
		public decimal? NichtLuFTeile { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Strasse-Eigenschaft.
		/// </summary>
		public string Strasse { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Plz-Eigenschaft.
		/// </summary>
		public string Plz { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Ort-Eigenschaft.
		/// </summary>
		public string Ort { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der GrundBuch-Eigenschaft.
		/// </summary>
		[SuppressMessage ("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "GrundBuch")]
		public string GrundBuch { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der AnteilZaehler-Eigenschaft.
		/// </summary>
		public int? AnteilZaehler { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der AnteilNenner-Eigenschaft.
		/// </summary>
		public int? AnteilNenner { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Finanzamt-Eigenschaft.
		/// </summary>
		public string Finanzamt { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der SteuerNr-Eigenschaft.
		/// </summary>
		public string SteuerNr { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IsVerwaltVermGr50Proz-Eigenschaft.
		/// </summary>
		public short IsVerwaltVermGr50Proz { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der JungesVerwaltVerm-Eigenschaft.
		/// </summary>
		public decimal? JungesVerwaltVerm { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IsEngeVerbindung-Eigenschaft.
		/// </summary>
		public short IsEngeVerbindung { get; set; }
	}
}
