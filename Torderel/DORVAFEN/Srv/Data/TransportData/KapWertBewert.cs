#region Directives
using System.Diagnostics.CodeAnalysis;
#endregion
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
	/// <summary>
	/// Representiert eine Transportable-Klasse für den Transport von Daten der Tabelle "KapWertBewert".
	/// </summary>
	[SuppressMessage ("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "KapWert")]
	public sealed class KapWertBewert : IKapWertBewertTransportable, ITransportData
	{
		/// <summary>
		/// Liest oder setzt den Wert der IdVermoegen-Eigenschaft.
		/// </summary>
		public int IdVermoegen { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IdMandant-Eigenschaft.
		/// </summary>
		public int IdMandant { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IdBewert-Eigenschaft.
		/// </summary>
		public int IdBewert { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Bezeich-Eigenschaft.
		/// </summary>
		public string Bezeich { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ArtKapitalisierung-Eigenschaft.
		/// </summary>
		public short ArtKapitalisierung { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Jahreswert-Eigenschaft.
		/// </summary>
		public decimal Jahreswert { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der VervielFaelt-Eigenschaft.
		/// </summary>
		public decimal? VervielFaelt { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IsEinePerson-Eigenschaft.
		/// </summary>
		public short IsEinePerson { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der AnteilProz-Eigenschaft.
		/// </summary>
		public decimal? AnteilProz { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der AnteilPers-Eigenschaft.
		/// </summary>
		public decimal? AnteilPers { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Jahre-Eigenschaft.
		/// </summary>
		public short? Jahre { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Monate-Eigenschaft.
		/// </summary>
		public short? Monate { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der AufschubJahre-Eigenschaft.
		/// </summary>
		public short? AufschubJahre { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der AufschubMonate-Eigenschaft.
		/// </summary>
		public short? AufschubMonate { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der LaufzeitJahre-Eigenschaft.
		/// </summary>
		public short? LaufzeitJahre { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der LaufzeitMonate-Eigenschaft.
		/// </summary>
		public short? LaufzeitMonate { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Rente-Eigenschaft.
		/// </summary>
		public decimal? Rente { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Stichtag-Eigenschaft.
		/// </summary>
		public string Stichtag { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IdPerson1-Eigenschaft.
		/// </summary>
		public int IdPerson1 { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IdPerson2-Eigenschaft.
		/// </summary>
		public int IdPerson2 { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Steuerwert-Eigenschaft.
		/// </summary>
		public decimal? Steuerwert { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der DatAenderung-Eigenschaft.
		/// </summary>
		public string DatAenderung { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IsBegrJahreswert-Eigenschaft.
		/// </summary>
		public short? IsBegrJahreswert { get; set; }
	}
}
