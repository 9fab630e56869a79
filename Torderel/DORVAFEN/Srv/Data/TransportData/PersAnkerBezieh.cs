#region Directives
using System.Diagnostics.CodeAnalysis;

#endregion
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
  /// <summary>
  /// Representiert eine Transportable-Klasse für den Transport von Daten der Tabelle "PersAnkerBezieh".
  /// </summary>
  public sealed class PersAnkerBezieh : IPersAnkerBeziehTransportable, ITransportData
  {
    /// <summary>
    /// Liest oder setzt den Wert der IdMandant-Eigenschaft.
    /// </summary>
    public int IdMandant { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der IdPlanFall-Eigenschaft.
    /// </summary>
    [SuppressMessage ("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "PlanFall")]
    public int IdPlanFall { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der IdVorgang-Eigenschaft.
    /// </summary>
    public int IdVorgang { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der IdPerson-Eigenschaft.
    /// </summary>
    public int IdPerson { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der ArtBeziehung-Eigenschaft.
    /// </summary>
    public short ArtBeziehung { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der GesQuoteZaehler-Eigenschaft.
    /// </summary>
    public int GesQuoteZaehler { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der GesQuoteNenner-Eigenschaft.
    /// </summary>
    public int GesQuoteNenner { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der PflichtQuZaehler-Eigenschaft.
    /// </summary>
    public int PflichtQuZaehler { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der PflichtQuNenner-Eigenschaft.
    /// </summary>
    public int? PflichtQuNenner { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der WunschQuZaehler-Eigenschaft.
    /// </summary>
    public int? WunschQuZaehler { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der WunschQuNenner-Eigenschaft.
    /// </summary>
    public int? WunschQuNenner { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der ArtBeziehungLang-Eigenschaft.
    /// </summary>
    public short ArtBeziehungLang { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der IsAusschlagung-Eigenschaft.
    /// </summary>
    public short IsAusschlagung { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der IsBeschwert-Eigenschaft.
    /// </summary>
    public short IsBeschwert { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der ArtVerzicht-Eigenschaft.
    /// </summary>
    public short ArtVerzicht { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der IsPflichtteilsverzicht-Eigenschaft.
    /// </summary>
    public short IsPflichtteilsverzicht { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der ErbverzichtZaehler-Eigenschaft.
    /// </summary>
    public int? ErbverzichtZaehler { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der ErbverzichtNenner-Eigenschaft.
    /// </summary>
    public int? ErbverzichtNenner { get; set; }
    /// <summary>
    /// Liest oder setzt den Wert der IdAnkerPerson-Eigenschaft.
    /// </summary>
    [SuppressMessage ("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "AnkerPerson")]
    public int? IdAnkerPerson { get; set; }
  }
}
