#region Directives
using System.Diagnostics.CodeAnalysis;
#endregion
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
	/// <summary>
	/// Representiert eine Transportable-Klasse für den Transport von Daten der Tabelle "GrundBewert09".
	/// </summary>
	public sealed class GrundBewert09 : IGrundBewert09Transportable, ITransportData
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
		/// Liest oder setzt den Wert der DatAenderung-Eigenschaft.
		/// </summary>
		public string DatAenderung { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ArtGrund-Eigenschaft.
		/// </summary>
		public short? ArtGrund { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Flaeche-Eigenschaft.
		/// </summary>
		public int? Flaeche { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Brw-Eigenschaft.
		/// </summary>
		public decimal? Brw { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der GemWert-Eigenschaft.
		/// </summary>
		public int? GemWert { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ErbbauProzEntschaed-Eigenschaft.
		/// </summary>
		public short? ErbbauProzEntschaed { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der EntstHerstellkosten-Eigenschaft.
		/// </summary>
		public int? EntstHerstellkosten { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ArtVergleichswert-Eigenschaft.
		/// </summary>
		public short? ArtVergleichswert { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Vergleichskaufpreis-Eigenschaft.
		/// </summary>
		public int? Vergleichskaufpreis { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IsUeblicheMieteErmittelbar-Eigenschaft.
		/// </summary>
		public short? IsUeblicheMieteErmittelbar { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ZuAbVergleichGrundStKaufpreis-Eigenschaft.
		/// </summary>
		public decimal? ZuAbVergleichGrundStKaufpreis { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ArtVergleichsfaktor-Eigenschaft.
		/// </summary>
		public short? ArtVergleichsfaktor { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der VergleichsfaktorGA-Eigenschaft.
		/// </summary>
		public decimal? VergleichsfaktorGA { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ZuAbVergleichGrundStFaktor-Eigenschaft.
		/// </summary>
		public decimal? ZuAbVergleichGrundStFaktor { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ArtBezugseinheit-Eigenschaft.
		/// </summary>
		public short? ArtBezugseinheit { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der WertBezugseinheitQM-Eigenschaft.
		/// </summary>
		public int? WertBezugseinheitQM { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der WertBezugseinheitJahresertrag-Eigenschaft.
		/// </summary>
		public int? WertBezugseinheitJahresertrag { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der WertBezugseinheitAnders-Eigenschaft.
		/// </summary>
		public int? WertBezugseinheitAnders { get; set; }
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
		/// Liest oder setzt den Wert der IsFlaecheGroesserUeblich-Eigenschaft.
		/// </summary>
		public short? IsFlaecheGroesserUeblich { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der TeilflaecheGroesserUeblich-Eigenschaft.
		/// </summary>
		public int? TeilflaecheGroesserUeblich { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IsKostenansatzPauschal-Eigenschaft.
		/// </summary>
		public short? IsKostenansatzPauschal { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der KostenLtGA-Eigenschaft.
		/// </summary>
		public decimal? KostenLtGA { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IsZinsAnsatzPauschal-Eigenschaft.
		/// </summary>
		public short? IsZinsAnsatzPauschal { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ZinssatzLtGA-Eigenschaft.
		/// </summary>
		public decimal? ZinssatzLtGA { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Gesamtnutzungsdauer-Eigenschaft.
		/// </summary>
		public int? Gesamtnutzungsdauer { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IsGewerblichUeber50-Eigenschaft.
		/// </summary>
		public short? IsGewerblichUeber50 { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Bewertungsjahr-Eigenschaft.
		/// </summary>
		public short? Bewertungsjahr { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der BezugsfertJahr-Eigenschaft.
		/// </summary>
		public short? BezugsfertJahr { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IsNutzungEinheitlich-Eigenschaft.
		/// </summary>
		public short? IsNutzungEinheitlich { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der RegelHerstellungskosten-Eigenschaft.
		/// </summary>
		[SuppressMessage ("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "RegelHerstellungskosten")]
		public int? RegelHerstellungskosten { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Bruttogrundflaeche-Eigenschaft.
		/// </summary>
		public decimal? Bruttogrundflaeche { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der HerstellkostenDifferenziert-Eigenschaft.
		/// </summary>
		public int? HerstellkostenDifferenziert { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IsWertzahlAnsatzPauschal-Eigenschaft.
		/// </summary>
		public short? IsWertzahlAnsatzPauschal { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der WertzahlLtGA-Eigenschaft.
		/// </summary>
		public decimal? WertzahlLtGA { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der AussenDurchschnittHerstellKost-Eigenschaft.
		/// </summary>
		public int? AussenDurchschnittHerstellKost { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der AussenBaujahr-Eigenschaft.
		/// </summary>
		public short? AussenBaujahr { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der AussenBewertungsjahr-Eigenschaft.
		/// </summary>
		public short? AussenBewertungsjahr { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der AussenJahreVerlaengerung-Eigenschaft.
		/// </summary>
		public short? AussenJahreVerlaengerung { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der AussenGesamtnutzungsdauer-Eigenschaft.
		/// </summary>
		public int? AussenGesamtnutzungsdauer { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ArtNutzung-Eigenschaft.
		/// </summary>
		public short? ArtNutzung { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der JaehrlichesEntgelt-Eigenschaft.
		/// </summary>
		public int? JaehrlichesEntgelt { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der RestlaufzeitErbbaurecht-Eigenschaft.
		/// </summary>
		public int? RestlaufzeitErbbaurecht { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der JahreVerlaengerung-Eigenschaft.
		/// </summary>
		public short? JahreVerlaengerung { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der RestlaufzeitErbbau-Eigenschaft.
		/// </summary>
		public short? RestlaufzeitErbbau { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der ErbbauzinsEB-Eigenschaft.
		/// </summary>
		public int? ErbbauzinsEB { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der RestlaufzeitNutzungsrecht-Eigenschaft.
		/// </summary>
		public int? RestlaufzeitNutzungsrecht { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Stichtag-Eigenschaft.
		/// </summary>
		public string Stichtag { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Beseitigungsverpflichtung-Eigenschaft.
		/// </summary>
		public short? Beseitigungsverpflichtung { get; set; }
	}
}
