namespace Torderel.DORVAFEN.UI.Globals
{
	/// <summary>
	/// Dialogtitel im Modul Erbfallrechner
	/// </summary>
	public static class DialogTitle
	{
		/// <summary>
		/// Andere körperliche Gegenstände
		/// </summary>
		public const string EFAndKoerperlGegenstaende = "Andere körperliche Gegenstände";

		/// <summary>
		/// Andere Vermächtnisse
		/// </summary>
		public const string EFAndVermaechtnisse = "Andere Vermächtnisse";

		/// <summary>
		/// Anfangsvermögen
		/// </summary>
		public const string EFAnfangsvermoegen = "Anfangsvermögen";

		/// <summary>
		/// Auflagen
		/// </summary>
		public const string EFAuflagen = "Auflagen";

		/// <summary>
		/// Besondere Aufwendungen
		/// </summary>
		public const string EFBesondereAufwendungen = "Besondere Aufwendungen";

		/// <summary>
		/// Betriebsvermögen
		/// </summary>
		public const string EFBetriebsvermoegen = "Betriebsvermögen";

		/// <summary>
		/// Edelmetalle / Edelsteine
		/// </summary>
		public const string EFEdelmetalle = "Edelmetalle / Edelsteine";

		/// <summary>
		/// Erbfallkosten
		/// </summary>
		public const string EFErbfallkosten = "Erbfallkosten";

		/// <summary>
		/// Gegenleistungen und Verbindlichkeiten
		/// </summary>
		public const string EFGegenlVerbindlichkeiten = "Gegenleistungen und Verbindlichkeiten";

		/// <summary>
		/// Grundvermögen
		/// </summary>
		public const string EFGrundvermoegen = "Grundvermögen";

		/// <summary>
		/// Hausrat
		/// </summary>
		public const string EFHausrat = "Hausrat";

		/// <summary>
		/// Hinzurechnungen
		/// </summary>
		public const string EFHinzurechnungen = "Hinzurechnungen";

		/// <summary>
		/// Kapitalforderungen
		/// </summary>
		public const string EFKapitalforderungen = "Kapitalforderungen";

		/// <summary>
        /// Kosten und Gebühren
		/// </summary>
		public const string EFKostenGebuehren = "Kosten und Gebühren";

		/// <summary>
		/// Verbindlichkeiten - Lasten
		/// </summary>
		public const string EFLasten = "Verbindlichkeiten - Lasten";

		/// <summary>
		/// Land- und forstwirtschaftliches Vermögen
		/// </summary>
		public const string EFLandForst = "Land – und forstwirtschaftliches Vermögen";

		/// <summary>
		/// Mehrfache Erwerbe
		/// </summary>
		public const string EFMehrfacheErwerbe = "Mehrfache Erwerbe";

		/// <summary>
		/// Mittelbare Grundstückschenkung
		/// </summary>
		public const string EFMittelbareGrundstSchenk = "Mittelbare Grunstückschenkung";

		/// <summary>
		/// Nicht notierte Anteile an Kapitalgesellschaften
		/// </summary>
		public const string EFNiNoAnt = "Nicht notierte Anteile an Kapitalgesellschaften";

		/// <summary>
		/// Notierte Anteile an Kapitalgesellschaften
		/// </summary>
		public const string EFNotierteAnteile = "Notierte Anteile an Kapitalgesellschaften";

		/// <summary>
		/// Niessbrauch oder Wohnrecht
		/// </summary>
		public const string EFNiessbrauchWohnrecht = "Niessbrauch oder Wohnrecht";

		/// <summary>
		/// Pflichtteile
		/// </summary>
		public const string EFPflichtteile = "Pflichtteile";

		/// <summary>
		/// Sonstige Rechte
		/// </summary>
		public const string EFRechte = "Sonstige Rechte";

		/// <summary>
		/// Schulden
		/// </summary>
		public const string EFSchulden = "Sonstige Schulden";

		/// <summary>
		/// Sonstige Erwerbe
		/// </summary>
		public const string EFSonstigeErwerbe = "Sonstige Erwerbe";

		/// <summary>
		/// Sonstige Erwerbe (außer begünstigte Nießbrauchsrechte an Personengesellschaften)
		/// </summary>
		public const string EFSonstigeErwerbeErbSt = "Sonstige Erwerbe (außer begünstigte Nießbrauchsrechte an Personengesellschaften)";

		/// <summary>
		/// Verpflichtungen aus wiederkehrenden Leistungen
		/// </summary>
		public const string EFVerpflAusWiederkLeistungen = "Verpflichtungen aus wiederkehrenden Leistungen";

		/// <summary>
		/// Versicherungen und Renten
		/// </summary>
		public const string EFVersicherungenRenten = "Versicherungen und Renten";

		/// <summary>
		/// Vorerwerbe
		/// </summary>
		public const string EFVorerwerbe = "Vorerwerbe";

		/// <summary>
		/// Sonstige Wertpapiere
		/// </summary>
		public const string EFWertpapiere = "Sonstige Wertpapiere";

		/// <summary>
		/// Zahlungsmittel
		/// </summary>
		public const string EFZahlungsmittel = "Zahlungsmittel";

		/// <summary>
		/// Begünstigtes Vermögen nach § 13a, b
		/// </summary>
		public const string Beg13abUnternehmensVermEUGmbH = "Begünstigtes Vermögen nach § 13a, b";
	}
}
