using Torderel.DORVAFEN.Srv.Data.TransportData;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
	/// <summary>
	/// Representiert eine Transportable-Klasse für den Transport von Daten der Tabelle "Mandant Leistungen".
	/// </summary>
	public sealed class MandantLeistungen : IMandantLeistungenTransportable, ITransportData
	{
    /// <summary>
    /// Liest oder setzt den Wert der IdMandantLeistungen-Eigenschaft.
    /// </summary>
    public int IdMandantLeistungen { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der MandantZentral-Eigenschaft.
    /// </summary>
    public int? MandantZentral { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der SddMandantGUId-Eigenschaft.
    /// </summary>
    public System.Guid? SddMandantGUId { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der ProgNummer-Eigenschaft.
    /// </summary>
    public int ProgNummer { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der Beraternummer-Eigenschaft.
    /// </summary>
    public int? Beraternummer { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der Mandantennummer-Eigenschaft.
    /// </summary>
    public int? Mandantennummer { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der DapLeistungGUId-Eigenschaft.
    /// </summary>
    public System.Guid? DapLeistungGUId { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der IdMandantIntern-Eigenschaft.
    /// </summary>
    public int IdMandantIntern { get; set; }
	}
}
