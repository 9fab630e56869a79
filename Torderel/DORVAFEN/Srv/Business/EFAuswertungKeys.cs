#pragma warning disable 1591

using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Business
{
	/// <summary>
	/// This class contains a list of constants that are used for reports/evaluations.
	/// IMPORTANT HINT: These elements must not be changed!
	/// These keys are entries from reports/evalutions an are also located
	/// inside database tables. If they were changed, the user would loose
	/// his company reports.
	/// </summary>
	[SuppressMessage("ReSharper", "InconsistentNaming")]
	public static class EFAuswertungKeys
	{
		#region AllgemeineDaten

		/// <summary>Mandantennummer</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string MAND_NUMMER = "SNUMMERMANDANT";

		/// <summary>Mandantenname</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string MAND_NAME = "SMANDANT";

		/// <summary>Mandantenanschrift vorname</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string MAND_VORNAME = "SVORNAMEMANDANT";

		/// <summary>Mandantenanschrift nachname</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string MAND_NACHNAME = "SNAMEMANDANT";

		/// <summary>Mandantenanschrift vor- und nachname</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string MAND_VOR_NACHNAME = "SMANDANTVORNACHNAME";

		/// <summary>Familienstand</summary>
		public const string FamStand = "FAMSTAND";

		/// <summary>Familienstand seit</summary>
		public const string FamStandSeit = "FAMST_SEIT";

		/// <summary>Güterstand</summary>
		public const string GueterStand = "GUETERSTAND";

		/// <summary>Güterstand seit</summary>
		public const string GueterStandSeit = "GUETST_SEIT";

		/// <summary>Erblasser</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string EIGENTUEMER = "SEIGENTUEMER";

		/// <summary>vorname Erblasser</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string EIGENTUEMER_VORNAME = "SVORNAMEERBLASSER";

		/// <summary>nachname Erblasser</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string EIGENTUEMER_NACHNAME = "SNAMEERBLASSER";

		/// <summary>gebdat Erblasser</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string EIGENTUEMER_GEBDAT = "SGEBDATERBLASSER";

		/// <summary>key ehegatte id</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ID_EHEGATTE = "ID_EHEGATTE";

		/// <summary>Erwerber name</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string ERWERBERNAME_LANG = "SERWRBERNAME_LANG";

		/// <summary>Erwerber vorname</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string ERWERBER_VORNAME = "SVORNAMEERBE";

		/// <summary>Erwerber nachname</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string ERWERBER_NACHNAME = "SNAMEERBE";

		/// <summary>Erwerber gebdat</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string ERWERBER_GEBDAT = "SGEBDATERBE";

		/// <summary>Erwerber geschlecht</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string ERWERBER_GESCHLECHT = "ERW_GESCHL";

		/// <summary>Ehepartner Name</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string SNAMEEINESEHEPARTNERS = "SNAMEEINESEHEPARTNERS";

		/// <summary>erwerberbeziehung</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string ERWERBER_BEZIEHUNG = "iERW_BEZIEH_EGTR";

		/// <summary>Name Gatte</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string GATTE_NAME = "SGATTE";

		/// <summary>Planfalltext</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string PLANFALL_BEZEICH = "SFALLMANDANT";

		/// <summary>Basis Ausgangslage Bezeichnung</summary>
		public const string BASISAUSGANGSLAGEBEZ = "BASISAUSGANGSLAGEBEZ";

		/// <summary>Planfalltext</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string PLANFALL_BEZEICH2 = "PLANFALLBEZ";

		/// <summary>Vorgangsbezeichnung</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string VORGANG_BEZEICH = "VORGANGBEZ";

		/// <summary>Zentraler Aufruf</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_AUFRUF_ZENTRAL = "ISAUFRUF_ZENTRAL";

		/// <summary>Übernahme der Steuer</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string S_UEBERNAHME_STEUER = "S_UEBERNAHME_STEUER";

		/// <summary>Name</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string NAME = "NAME";

		/// <summary>Berater Nummer</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string BERATER_NUMMER = "SNUMMERBERATER";

		/// <summary>Beratungsanlass</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string BERATUNGSANLASS = "SBERATUNGSANLASS";

		/// <summary>Zentrale Mandantennummer</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string ZENTRALEMANDANTENNUMMER = "SZENTRALEMANDANTENNUMMER";

		/// <summary>Laufende Nummer eines Beratungsanlases</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string LFDNRBERATUNGSANLASS = "SLFDNRBERATUNGSANLASS";

		/// <summary>Bewertungstichtag</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_BEWERT_DATUM = "BEWERT_DATUM";

		/// <summary>Key für Vermögen</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_VERMOEGEN = "VERMOEGEN";

		/// <summary>Key für Stichtag der Bewertung</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_STICHTAG = "SSTICHTAG";

		/// <summary>Definition, ob der Stichtag änderbar ist oder nicht</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_STICHTAG_AENDERBAR = "STICHTAG_AENDERBAR";

		/// <summary>Fall Art des Planfalles</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_FALL_ART = "SFALLART";

		/// <summary>Key für gewillkürte Erbquote</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_GEWILLKUERTEQUOTE_TEXT = "GEW_QUOTE";

		/// <summary>AnsatzSteuerklasse</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ARTBEZIEHUNG = "iSteuerklasse_E";

		/// <summary>interne Steuerklasse</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ARTBEZIEHUNG_INTERN = "iInterneSteuerklasse_E";

		/// <summary>StklText</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_STKL_TEXT = "STKL_TEXT";

		/// <summary>Text über der Steuerklasse, z.B. Steuerklasse 1</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ARTBEZIEHUNG_TEXT = "SSTKLTEXT";

		/// <summary>Steuerklassenbeschreibung</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ARTBEZIEHUNG_BESCHR = "SSTKLBESCHREIBUNG";

		/// <summary>Artverfahren (§13a,§13b)</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ARTVERFAHREN = "SARTVERFAHREN";

		/// <summary>Key für Hinweis bei ´Vorerwerben innerhalb der letzten 10 Jahre´</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_HINWEIS_VORERWERBE = "SHINWEIS_VORERWERBE";

		/// <summary>Schlüssel für bGeschlechtGatte</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_bGeschlechtGatte = "bGeschlechtGatte";

		/// <summary>ID-Geburtsdatum Gatte in Subreport-Tabelle</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_sGebDatGatte = "SGEBDATGATTE";

		#endregion				 //AllgemeineDaten

		#region ErgebnisGGST ===============================================

		/// <summary>Ausprägungen der IDs für die Header-Zeilen und Summenzeilen der GGST-Bsp.latte</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string GGST_ZEILE = "GGST_ZEILE";

		/// <summary>Ausprägungen der IDs für die Header-Zeilen und Summenzeilen der GGST-Bsp.latte</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string GGST_ZEILE1 = "GGST_ZEILE1";

		/// <summary>Ausprägungen der IDs für die Header-Zeilen und Summenzeilen der GGST-Bsp.latte</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string GGST_ZEILE2 = "GGST_ZEILE2";

		/// <summary>Ausprägungen der IDs für die Header-Zeilen und Summenzeilen der GGST-Bsp.latte</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string GGST_ZEILE3 = "GGST_ZEILE3";

		/// <summary>Ausprägungen der IDs für die Header-Zeilen und Summenzeilen der GGST-Bsp.latte</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string GGST_ZEILE4 = "GGST_ZEILE4";

		/// <summary>Ausprägungen der IDs für die Header-Zeilen und Summenzeilen der GGST-Bsp.latte</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string GGST_ZEILE_AUSLAND = "GGST_ZEILE_AUSLAND";

		/// <summary>Ausprägungen der IDs für die Header-Zeilen und Summenzeilen der GGST-Bsp.latte</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string GGST_ZEILE_EUEWR = "GGST_ZEILE_EUEWR";

		/// <summary>Ausprägungen der IDs für die Betragsspalten-Zeilen der GGST-Bsp.latte</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string GGST_ZEILE_EUEWR_BETRGS = "GGST_ZEILE_EUEWR_BETRGS";

		/// <summary>Ausprägungen der IDs für die Betragsspalten-Zeilen der GGST-Bsp.latte</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string GGST_ZEILE_INL_BETRGS = "GGST_ZEILE_INL_BETRGS";

		/// <summary>Ausprägungen der IDs für die Betragsspalten-Zeilen der GGST-Bsp.latte</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string GGST_ZEILE_AUSL_BETRGS = "GGST_ZEILE_AUSL_BETRGS";

		/// <summary>Ausprägungen der IDs für die Betragsspalten der Renten-Zeilen der GGST-Bsp.latte</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string GGST_ZEILE_RENTE = "GGST_ZEILE_RENTE";

		#endregion				 //Ergebnis GGST

		#region ErgebnisVersSW oder VW

		/// <summary>Waehrung in Versicherungen und quasi überall</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_WAEHRUNG = "WAEHRUNG";

		/// <summary>Waehrung kurz</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_WAEHRUNG_SHORT = "W";

		/// <summary>Waehrungsbezeichnung</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_WAEHRUNG_LANG = "WAEHRUNG_LANG";

		/// <summary>Bezeichnung</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_BEZEICH = "BEZEICH";

		/// <summary>Verwaltungsverm</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_SVERWALTVERM = "SVERWALTVERM";

		/// <summary>Versicherungsnummer</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_VERSICH_NUMMER = "VERSICHNUMMER";

		/// <summary>Schuldbeschreibung</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_SCHULD_BESCHREIBUNG = "SCHULDBESCHREIBUNG";

		/// <summary>Letztes Änderungsdatum</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_DAT_AEND = "DAT_AEND";

		/// <summary>
		/// Not a lookup key but a text separator: a comma followed by one space, so placing it
		/// between "A" and "B" gives "A, B".
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KOMMA = ", ";

		/// <summary>
		/// Also a text fragment rather than a key, exactly one space character long; joining "A",
		/// this value and "B" gives "A B".
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string LEERTEXT = " ";

		/// <summary>Steuerbegünstigung initial ist DBA-VW_SW (ist wegen der Multilingualität und der Konstruktion der Auswertung n_ö_t_i_g)</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_DBA = "DBA";

		/// <summary>unbedingter Schlüssel da aufrufart doppelt vergeben ist (WS/Duschlag)</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string IS_AUFRUFART = "IsAufrufart";

		/// <summary>unbedingter Schlüssel da aufrufart doppelt vergeben ist (WS/Duschlag)</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string AUFRUFART_ALLGEMEIN = "AufrArtAllgemein";

		/// <summary>derzit. Steuerwert nur als Anzeige und Berechnung für Summe von/bis</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_STWERT = "STWERT";

		/// <summary>derzit. Verkehrswert nur als Anzeige und Berechnung für Summe von/bis</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_VKWERT = "VKWERT";

		/// <summary>derzit. Steuerwert nur als Anzeige und Berechnung für Summe von/bis</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ST_ANZWERT = "ST_ANZWERT";

		/// <summary>derzit. Verkehrswert nur als Anzeige und Berechnung für Summe von/bis</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_VK_ANZWERT = "VK_ANZWERT";

		/// <summary>Berücksichtigung Pauschalkostenzuschlag für Steerwert</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_PKZUSCHLAG = "PKZUSCHLAG";

		/// <summary>Key für P13 Begue Versicherungen</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_BEG_P13 = "BEG_P13";

		/// <summary>optionale optimierte Abfindung für Pensionen</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ABFIND = "ABFIND";

		/// <summary>Zusammengezählter Verkehrswert der Betriebschulden</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_VKBETRIEBSCHULD_EINGABE = "VKBETRIEBSCHULD_EINGABE";

		/// <summary>Betriebschuld</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_VKBETRIEBSCHULD = "VKBETRIEBSCHULD";

		/// <summary>Inlandsvermögen</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_STSCHULDKAPGNOTIERT_INL = "dSchuldAntKapGesNotiertInlSW_E";

		/// <summary>Schuld beweglich</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_STSCHULDKAPGNOTIERT_BEG = "dSchuldBegInlNoAntSW_E";

		/// <summary>Schuld beweglich</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKSCHULDKAPGNOTIERT_BEG = "dSchuldBegInlNoAntVW_E";

		/// <summary>Schuld nicht beweglich</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKSCHULDKAPGNOTIERT_NIBEG = "dSchuldNiBegInlNoAntVW_E";

		/// <summary>Schuld nicht beweglich</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_STSCHULDKAPGNOTIERT_NIBEG = "dSchuldNiBegInlNoAntSW_E";

		/// <summary>INL Schuld NoAnt Einzubeziehendes Vermögen Junktimfall ohne Vorschenkung Schlüssel im Optionstool</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_InlNoAntOhneVzgdSatSw = "InlNoAntOhneVzgdSatSw";

		/// <summary>INL Schuld NoAnt Einzubeziehendes Vermögen Junktimfall ohne Vorschenkung Schlüssel im Optionstool</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_InlNoAntOhneVzgdSatVw = "InlNoAntOhneVzgdSatVw";

		/// <summary>Ausl Schuld NoAnt Einzubeziehendes Vermögen Junktimfall ohne Vorschenkung Schlüssel im Optionstool</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_AuslNoAntOhneVzgdSatSw = "AuslNoAntOhneVzgdSatSw";

		/// <summary>Ausl Schuld NoAnt Einzubeziehendes Vermögen Junktimfall ohne Vorschenkung Schlüssel im Optionstool</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_AuslNoAntOhneVzgdSatVw = "AuslNoAntOhneVzgdSatVw";

		/// <summary>EUEWR Schuld NoAnt Einzubeziehendes Vermögen Junktimfall ohne Vorschenkung Schlüssel im Optionstool</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_EuewrNoAntOhneVzgdSatSw = "EuewrNoAntOhneVzgdSatSw";

		/// <summary>EUEWR Schuld NoAnt Junktimfall ohne Einzubeziehendes Vermögen Vorschenkung Schlüssel im Optionstool</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_EuewrNoAntOhneVzgdSatVw = "EuewrNoAntOhneVzgdSatVw";

		/// <summary>Ausl Schuld nicht beweglich</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKSCHULDKAPGNOTIERT_AUSL = "dSchuldAuslNoAntVW_E";

		/// <summary>EUEWR Schuld nicht beweglich</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKSCHULDKAPGNOTIERT_EUEWR = "dSchuldAntKapGesNotiertEUEWRVW_E";

		/// <summary>Steuerbeg.Schulden: Unbeschiedigte Straße</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_STR = "STR";

		/// <summary>Steuerbeg.Schulden: Unbeschiedigte Postleitzahl</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_PLZ = "PLZ";

		/// <summary>Steuerbeg.Schulden: Unbeschiedigter Ort</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ORT = "ORT";

		/// <summary>Steuerbeg.Schulden: Unbeschiedigtes Finanzamt</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_FINANZ = "FINANZ";

		/// <summary>Steuerbeg.Schulden: Unbeschiedigter Schlüssel Steuernummer</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_STNR = "STNR";

		/// <summary>Steuerbeg.Schulden: Unbeschiedigtes Aktenzeichen</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_AKTZ = "AKTZ";

		/// <summary>Steuerbegünstigung: Grundbuchzeichen</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_GRUNDBUCH = "AKTZ";

		/// <summary>Steuerbeg.Schulden: Unbeschiedigtes Amtsgericht</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_K_FIN = "K_FIN";

		/// <summary>Steuerbeg.Schulden: Unbeschiedigte Straße</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_K_STR = "K_STR";

		/// <summary>Steuerbeg.Schulden: Unbeschiedigtes Grundbuchzeichen</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_K_GB = "K_GB";

		/// <summary>Übersichtszeile Ausland Header des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_AUSL_HEADER = "AUSL_HEADER";

		/// <summary>Übersichtszeile Ausland Header des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string VAL_AUSL_HEADER = "$$AUSL_HEADER_TXT";

		/// <summary>Übersichtszeile Ausland Summenzeile des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_AUSL_SUMME = "AUSL_SUMME";

		/// <summary>Übersichtszeile Ausland Summenzeile des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string VAL_AUSL_SUMME = "$$AUSL_SUMME_TXT";

		/// <summary>Undefiniert</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_UNDEFINED = "UNDEFINED";

		#region DBA

		/// <summary>Übersichtszeile EUEWR Header des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_EUEWR_HEADER = "EUEWR_HEADER";

		/// <summary>Übersichtszeile EUEWR Header des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string VAL_EUEWR_HEADER = "$$EUEWR_HEADER_TXT";

		/// <summary>Übersichtszeile EUEWR Summenzeile des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_EUEWR_SUMME = "EUEWR_SUMME";

		/// <summary>Übersichtszeile EUEWR Summenzeile des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string VAL_EUEWR_SUMME = "$$EUEWR_SUMME_TXT";

		/// <summary>EUEWR Betriebsvermögen Header des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_EUEWR_BETRGS_HEADER = "EUEWR_BETRGS_HEADER";

		/// <summary>EUEWR Betriebsvermögen Header des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string VAL_EUEWR_BETRGS_HEADER = "$$EUEWR_BETRGS_HEADER_TXT";

		/// <summary>EUEWR Betriebsvermögen Summenzeile des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_EUEWR_BETRGS_SUMME = "EUEWR_BETRGS_SUMME";

		/// <summary>EUEWR Betriebsvermögen Summenzeile des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string VAL_EUEWR_BETRGS_SUMME = "$$EUEWR_BETRGS_SUMME_TXT";

		#endregion				 //DBA

		#region Einheit:Euro

		/// <summary>INL Betriebsvermögen Header des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_INL_BETRGS_HEADER = "INL_BETRGS_HEADER";

		/// <summary>INL Betriebsvermögen Header des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string VAL_INL_BETRGS_HEADER = "$$INL_BETRGS_HEADER_TXT";

		/// <summary>INL Betriebsvermögen Summenzeile des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_INL_BETRGS_SUMME = "INL_BETRGS_SUMME";

		/// <summary>INL Betriebsvermögen Summenzeile des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string VAL_INL_BETRGS_SUMME = "$$INL_BETRGS_SUMME_TXT";

		/// <summary>Ausland Betriebsvermögen Header des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_AUSL_BETRGS_HEADER = "AUSL_BETRGS_HEADER";

		/// <summary>Ausland Betriebsvermögen Header des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string VAL_AUSL_BETRGS_HEADER = "$$AUSL_BETRGS_HEADER_TXT";

		/// <summary>Ausland Betriebsvermögen Summenzeile des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_AUSL_BETRGS_SUMME = "AUSL_BETRGS_SUMME";

		/// <summary>Ausland Betriebsvermögen Summenzeile des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string VAL_AUSL_BETRGS_SUMME = "$$AUSL_BETRGS_SUMME_TXT";

		#endregion				 //Einheit:Euro

		#region Vermögensarten

		/// <summary>
		/// Opens the Vermögensarten keys that have no summary of their own; the ST prefix matches
		/// KEY_STWERT, whose comment names the tax value, and the stored text repeats the
		/// identifier after KEY_.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_STVERWALTVERM = "STVERWALTVERM";

		/// <summary>
		/// Same text as KEY_STVERWALTVERM with a _DBA suffix, so the DBA variant is a separate
		/// entry and does not overwrite the plain one.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_STVERWALTVERM_DBA = "STVERWALTVERM_DBA";

		/// <summary>
		/// ANT-prefixed member of the VERWALTVERM family; it is a different text from
		/// KEY_SVERWALTVERM, whose value starts with SVERWALT.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ANTVERWALTVERM = "ANTVERWALTVERM";

		/// <summary>
		/// Puts DBA in front of ANT rather than after the stem, unlike KEY_STVERWALTVERM_DBA, so
		/// this key cannot be produced by appending _DBA to KEY_ANTVERWALTVERM.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_DBAANTVERWALTVERM = "DBAANTVERWALTVERM";

		/// <summary>
		/// Summary-style key whose text keeps the S_ prefix, while many other KEY_S_ constants in
		/// this region map to texts of the form d..._E instead.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VERWALT_VERM = "S_VERWALT_VERM";

		/// <summary>
		/// EUEWR counterpart of KEY_S_VERWALT_VERM; the region sits between VERWALT and VERM, not
		/// at the end of the text.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VERWALT_EUEWR_VERM = "S_VERWALT_EUEWR_VERM";

		/// <summary>
		/// Adds _AB90 to the EUEWR variant; the same suffix on KEY_S_VERWALT_VERM_AB90 gives the
		/// partner without a region part.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VERWALT_EUEWR_VERM_AB90 = "S_VERWALT_EUEWR_VERM_AB90";

		/// <summary>
		/// Partner of KEY_S_VERWALT_EUEWR_VERM_AB90 without the EUEWR part; both end in _AB90 in
		/// identifier and stored text.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VERWALT_VERM_AB90 = "S_VERWALT_VERM_AB90";

		/// <summary>
		/// Paired with KEY_S_ANZ_STWERT_13B further down; the stored texts differ only in the final
		/// letter A or B, which the comment on KEY_ARTVERFAHREN ties to §13a and §13b.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_ANZ_STWERT_13A = "S_ANZ_STWERT_13A";

		/// <summary>
		/// EUEWR form of KEY_S_ANZ_STWERT_13A, made by appending _EUEWR; KEY_S_ANZ_STWERT_13B_EUEWR
		/// follows the same pattern.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_ANZ_STWERT_13A_EUEWR = "S_ANZ_STWERT_13A_EUEWR";

		/// <summary>
		/// VK-prefixed total, a prefix that the comment on KEY_VKWERT ties to the market value; the
		/// Ausland counterpart is KEY_S_VKSCHULDLUF_AUSL_GESAMT.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKSCHULDLUF_EUEWR_GESAMT = "S_VKSCHULDLUF_EUEWR_GESAMT";

		/// <summary>
		/// LuF debt key ending in REINWERT; its EUEWR version is this text with _EUEWR appended, as
		/// the next constant shows.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_SCHULD_LUF_REINWERT = "S_SCHULD_LUF_REINWERT";

		/// <summary>
		/// EUEWR variant of KEY_S_SCHULD_LUF_REINWERT: the base text S_SCHULD_LUF_REINWERT followed
		/// by _EUEWR.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_SCHULD_LUF_REINWERT_EUEWR = "S_SCHULD_LUF_REINWERT_EUEWR";

		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dNiBegEWREUBVNettoVermSW_E = "dNiBegInlBVNettoVermSW_E";

		/// <summary>
		/// Identifier and value agree after KEY_S_; the leading d and the trailing _E are part of
		/// the stored text, and SW marks the tax-value side.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSchuldEWREUBVSW_E = "dSchuldEWREUBVSW_E";

		/// <summary>
		/// Beg variant of dSchuldEWREUBVSW_E, with Beg inserted right after Schuld; the NiBeg
		/// variants below insert NiBeg at the same place.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSchuldBegEWREUBVSW_E = "dSchuldBegEWREUBVSW_E";

		/// <summary>
		/// NiBeg EWREU BV debt key ending in Verwaltungsverm; the same shape with Inl in place of
		/// EWREU is KEY_S_dSchuldNiBegInlBVVerwaltungsvermSW_E.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSchuldNiBegEWREUBVVerwaltungsvermSW_E = "dSchuldNiBegEWREUBVVerwaltungsvermSW_E";

		/// <summary>
		/// Netto counterpart of the Verwaltungsverm debt key just above; its Inland equivalent is
		/// KEY_S_dSchuldNiBegInlBVNettoVermSW_E.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSchuldNiBegEWREUBVNettoVermSW_E = "dSchuldNiBegEWREUBVNettoVermSW_E";

		/// <summary>
		/// DBA asset key for EWREU BV on the SW side; KEY_S_dEWREUBVDBAVW_E holds the VW side under
		/// the same stem.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dEWREUBVDBASW_E = "dEWREUBVDBASW_E";

		/// <summary>
		/// Debt partner of dEWREUBVDBASW_E, formed by inserting Schuld after the d; the VW form is
		/// KEY_S_dSchuldEWREUBVDBAVW_E.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSchuldEWREUBVDBASW_E = "dSchuldEWREUBVDBASW_E";

		/// <summary>
		/// VW side of the EWREU BV DBA asset; it differs from KEY_S_dEWREUBVDBASW_E only in SW
		/// versus VW.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dEWREUBVDBAVW_E = "dEWREUBVDBAVW_E";

		/// <summary>
		/// VW side of the EWREU BV DBA debt; with the three keys above it completes a two-by-two
		/// set of asset/debt and SW/VW.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSchuldEWREUBVDBAVW_E = "dSchuldEWREUBVDBAVW_E";

		/// <summary>
		/// Spells the region EUEWR followed by an underscore, whereas neighbouring keys write
		/// EWREU; lookups have to use this exact spelling.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dEUEWR_AnzSW_E = "dEUEWR_AnzSW_E";

		/// <summary>
		/// Also uses the EUEWR order, while its SW relative KEY_S_dSchuldEWREUBVSW_E is spelt
		/// EWREU, so neither text can be made from the other by swapping SW and VW alone.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSchuldEUEWRBVVW_E = "dSchuldEUEWRBVVW_E";

		/// <summary>
		/// Market-value total for EUEWR business debt in S_ form; the Ausland version is
		/// KEY_S_VKBETRIEBSCHULD_AUSL_GESAMT.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKBETRIEBSCHULD_EUEWR_GESAMT = "S_VKBETRIEBSCHULD_EUEWR_GESAMT";

		/// <summary>
		/// Inland BV netto key on the SW side; its siblings are
		/// KEY_S_dNiBegInlBVVerwaltungsvermSW_E and the Ab90 form
		/// KEY_S_dNiBegInlBVVerwaltungsvermAb90SW_E.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dNiBegInlBVNettoVermSW_E = "dNiBegInlBVNettoVermSW_E";

		/// <summary>
		/// Debt form of the Inland BV Verwaltungsverm key, made by inserting Schuld after the d;
		/// the EWREU form is KEY_S_dSchuldNiBegEWREUBVVerwaltungsvermSW_E.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSchuldNiBegInlBVVerwaltungsvermSW_E = "dSchuldNiBegInlBVVerwaltungsvermSW_E";

		/// <summary>
		/// Netto debt key for Inland BV; it pairs with the Verwaltungsverm debt key just above and
		/// with its own EWREU form.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSchuldNiBegInlBVNettoVermSW_E = "dSchuldNiBegInlBVNettoVermSW_E";

		/// <summary>
		/// Beg Inland BV key on the SW side; KEY_S_dNiBegInlBVSW_E is the NiBeg partner with the
		/// same text apart from Ni.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dBegInlBVSW_E = "dBegInlBVSW_E";

		/// <summary>
		/// NiBeg partner of KEY_S_dBegInlBVSW_E; the two stored texts differ only by the two
		/// letters Ni.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dNiBegInlBVSW_E = "dNiBegInlBVSW_E";

		/// <summary>
		/// BV debt on the SW side without a region part; KEY_S_dSchuldBVVW_E holds the VW side.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSchuldBVSW_E = "dSchuldBVSW_E";

		/// <summary>
		/// Identifier and value differ in form: the name reads STBETRIEB_AUSL while the stored text
		/// is dAuslBVSW_E, so ST in the name corresponds to SW in the text.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_STBETRIEB_AUSL = "dAuslBVSW_E";

		/// <summary>
		/// VK identifier mapped to a VW text; unlike KEY_S_VKBETRIEB_AUSL, the stored text has no
		/// Ausl part, only BV and DBA.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKBETRIEB_AUSL_DBA = "dBVDBAVW_E";

		/// <summary>
		/// SW counterpart of KEY_S_VKBETRIEB_AUSL_DBA; the two stored texts differ only in SW
		/// versus VW.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_STBETRIEB_AUSL_DBA = "dBVDBASW_E";

		/// <summary>
		/// Debt version of KEY_S_STBETRIEB_AUSL, made by inserting Schuld after the d;
		/// KEY_S_VKBETRIEBSCHULD_AUSL holds the VW side.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_STBETRIEBSCHULD_AUSL = "dSchuldAuslBVSW_E";

		/// <summary>
		/// Carries both EUEWR and Ausl in one stored text, as the asset key
		/// KEY_S_STBETRIEB_EUEWR_AUSL does; it is a separate entry from KEY_S_STBETRIEBSCHULD_AUSL.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_STBETRIEBSCHULD_EUEWR_AUSL = "dSchuldEUEWRAuslBVSW_E";

		/// <summary>
		/// Asset counterpart of KEY_S_STBETRIEBSCHULD_EUEWR_AUSL, but written with an underscore
		/// after EUEWR and without a Schuld part.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_STBETRIEB_EUEWR_AUSL = "dEUEWR_AuslBVSW_E";

		/// <summary>
		/// VW total for the same stem; Ges is appended after VW, so this text is not simply the SW
		/// key with SW replaced by VW.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKBETRIEB_EUEWR_AUSL_GESAMT = "dEUEWR_AuslBVVWGes_E";

		/// <summary>
		/// DBA debt for Ausland BV on the SW side; the VW side is the next constant.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_STBETRIEBSCHULD_AUSL_DBA = "dSchuldAuslBVDBASW_E";

		/// <summary>
		/// VW side of KEY_S_STBETRIEBSCHULD_AUSL_DBA; the two stored texts differ only in SW versus
		/// VW.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKBETRIEBSCHULD_AUSL_DBA = "dSchuldAuslBVDBAVW_E";

		/// <summary>
		/// The identifier speaks of ABF and INL, but the stored text is dBVSchuldAbfindung_E with
		/// no region part; search for that text when tracing stored entries.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_BETR_ABF_INL_SCHULD = "dBVSchuldAbfindung_E";

		/// <summary>
		/// ST member of the ABF_INL pair; unlike the debt key above, its text repeats the
		/// identifier after KEY_.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_BETR_ABF_INL_ST = "S_BETR_ABF_INL_ST";

		/// <summary>
		/// VK member of the pair with KEY_S_BETR_ABF_INL_ST; the two texts differ only in ST versus
		/// VK.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_BETR_ABF_INL_VK = "S_BETR_ABF_INL_VK";

		/// <summary>
		/// BV key whose text contains 100; its debt partner KEY_S_STSCHULD100BV inserts Schuld
		/// after BV.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_ST100BV = "dBV100SW_E";

		/// <summary>
		/// Debt partner of KEY_S_ST100BV; the stored text puts Schuld between BV and 100.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_STSCHULD100BV = "dBVSchuld100SW_E";

		/// <summary>
		/// ST member of a pair whose VK member follows; the two identifiers differ only in ST
		/// versus VK.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_STSCHULD_BETR_INAUS = "S_STSCHULD_BETR_INAUS ";

		/// <summary>
		/// VK member of the pair with KEY_S_STSCHULD_BETR_INAUS; both identifiers share the
		/// BETR_INAUS ending.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKSCHULD_BETR_INAUS = "S_VKSCHULD_BETR_INAUS ";

		/// <summary>
		/// VW key in the d..._E form for AbfindNiNoAnt; the Sw-side key
		/// KEY_AbfindNiNoAntOhneVzgdSatSw further down uses the OhneVzgdSat naming instead.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_dAbfindNiNoAntVW_E = "dAbfindNiNoAntVW_E ";

		/// <summary>
		/// Uses SW as its marker where most keys use ST; KEY_S_VKBETRIEBSCHULDEUEWR is the VK
		/// counterpart with the same ending.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_SWBETRIEBSCHULDEUEWR = "S_SWBETRIEBSCHULDEUEWR";

		/// <summary>
		/// First of a run of keys that end in OhneVzgdSat plus Sw or Vw; the Vw partner of this one
		/// is the next constant.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_EdelmetOhneVzgdSatSw = "EdelmetOhneVzgdSatSw";

		/// <summary>
		/// Vw partner of KEY_EdelmetOhneVzgdSatSw; the two texts differ only in the last two
		/// letters.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_EdelmetOhneVzgdSatVw = "EdelmetOhneVzgdSatVw";

		/// <summary>
		/// Rechte entry of the OhneVzgdSat pattern, Sw side here and Vw next.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_RechteOhneVzgdSatSw = "RechteOhneVzgdSatSw";

		/// <summary>
		/// Vw partner of KEY_RechteOhneVzgdSatSw, differing only in the final Sw versus Vw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_RechteOhneVzgdSatVw = "RechteOhneVzgdSatVw";

		/// <summary>
		/// Hausrat entry of the OhneVzgdSat pattern on the tax-value side.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_HausratOhneVzgdSatSw = "HausratOhneVzgdSatSw";

		/// <summary>
		/// Hausrat entry on the market-value side, paired with the constant above.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_HausratOhneVzgdSatVw = "HausratOhneVzgdSatVw";

		/// <summary>
		/// ART-prefixed kind key for costs, in the same style as KEY_ARTWPAP and KEY_ARTFORDER
		/// below.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ARTKOST = "ARTKOST";

		/// <summary>
		/// First of the cost keys whose identifiers start with KEY_S_KOST but whose stored texts
		/// start with dKost or dKosten.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_KOSTBEST = "dKostBestattung_E";

		/// <summary>
		/// Cost key in the dKost form, like KEY_S_KOSTBEST just above.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_KOSTGRM = "dKostGrabdenkmal_E";

		/// <summary>
		/// Uses dKosten, with en, while KEY_S_KOSTGRPF_JRWERT uses dKost; the two texts differ by
		/// those two letters and are separate keys.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_KOSTGRPF = "dKostenGrabpflege_E";

		/// <summary>
		/// Distinct from KEY_S_KOSTGRPF only by dKost versus dKosten in the stored text; the JRWERT
		/// in the identifier does not appear in the value.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_KOSTGRPF_JRWERT = "dKostGrabpflege_E";

		/// <summary>
		/// Another cost key in the dKost form, ending in Nachlass_E.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_KOSTNL = "dKostNachlass_E";

		/// <summary>
		/// Stored as dKostenersatz_E, one compound word, so it does not follow the dKost-plus-item
		/// shape of its neighbours.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_KOSTERS = "dKostenersatz_E";

		/// <summary>
		/// The total-cost key is stored as dErbfallkostenVW_E, with a VW marker that the single
		/// cost keys above lack, and it does not start with dKost.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_KOSTGESAMT = "dErbfallkostenVW_E";

		/// <summary>
		/// Cost sum key that keeps the S_ form in its text, unlike the dKost keys above.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_ZWISCHENKOSTEN = "S_ZWISCHENKOSTEN";

		/// <summary>
		/// Another S_-form cost key; its text matches the identifier after KEY_.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_AND_ERB_KOSTEN = "S_AND_ERB_KOSTEN";

		/// <summary>
		/// ST form with a VOLL suffix; KEY_VKWERTVOLL is the VK partner, and the pair extends the
		/// texts of KEY_STWERT and KEY_VKWERT by VOLL.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_STWERTVOLL = "STWERTVOLL";

		/// <summary>
		/// VK partner of KEY_STWERTVOLL; the stored text is the value of KEY_VKWERT followed by
		/// VOLL.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_VKWERTVOLL = "VKWERTVOLL";

		/// <summary>
		/// ART-prefixed kind key, in the same style as KEY_ARTKOST.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ARTWPAP = "ARTWPAP";

		/// <summary>
		/// ANTZ and ANTN below are separate four-letter keys differing only in the last letter, so
		/// a one-character slip swaps them.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ANTZ = "ANTZ";

		/// <summary>
		/// Partner of KEY_ANTZ; a separate entry despite the shared ANT stem.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ANTN = "ANTN";

		/// <summary>
		/// Short WERT-family key; KEY_STWERT and KEY_VKWERT put ST or VK before WERT instead of N.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_NWERT = "NWERT";

		/// <summary>
		/// ST-prefixed ZINS key; KEY_ZINSEN and KEY_ZINS_STEUERWERT further down are different
		/// texts.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_STZINS = "STZINS";

		/// <summary>
		/// Plain count key whose value repeats the identifier after KEY_.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ANZAHL = "ANZAHL";

		/// <summary>
		/// Inland securities entry of the OhneVzgdSat pattern; its Vw partner is next, and the
		/// Ausland pair follows.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_InlWertpapiOhneVzgdSatSw = "InlWertpapiOhneVzgdSatSw";

		/// <summary>
		/// Vw partner of KEY_InlWertpapiOhneVzgdSatSw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_InlWertpapiOhneVzgdSatVw = "InlWertpapiOhneVzgdSatVw";

		/// <summary>
		/// Ausland form of the same pair, with Ausl in place of Inl.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_AuslWertpapiOhneVzgdSatSw = "AuslWertpapiOhneVzgdSatSw";

		/// <summary>
		/// Vw partner of KEY_AuslWertpapiOhneVzgdSatSw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_AuslWertpapiOhneVzgdSatVw = "AuslWertpapiOhneVzgdSatVw";

		/// <summary>
		/// Identifier and value share little text: the stored form is dAufwendungen_E, not anything
		/// built from STBESONDAUFWEND.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_STBESONDAUFWEND = "dAufwendungen_E";

		/// <summary>
		/// ART-prefixed kind key, like KEY_ARTKOST and KEY_ARTWPAP.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ARTFORDER = "ARTFORDER";

		/// <summary>
		/// Plain key whose value repeats the identifier after KEY_; it is unrelated in text to the
		/// SCHULD_-prefixed keys.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_SCHULDNER = "SCHULDNER";

		/// <summary>
		/// Plain ZINSEN key, a different text from KEY_STZINS and KEY_ZINS_STEUERWERT.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ZINSEN = "ZINSEN";

		/// <summary>
		/// Spells VERKEHRSWERT out in full rather than abbreviating it to VK or VW as most keys do.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_VERKEHRSWERT_KAPFORDER = "VERKEHRSWERT_KAPFORDER";

		/// <summary>
		/// Likewise spells STEUERWERT in full instead of using ST or SW.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ZINS_STEUERWERT = "ZINS_STEUERWERT";

		/// <summary>
		/// Kapforder entry of the OhneVzgdSat pattern, Sw side.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_KapforderOhneVzgdSatSw = "KapforderOhneVzgdSatSw";

		/// <summary>
		/// Vw partner of KEY_KapforderOhneVzgdSatSw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_KapforderOhneVzgdSatVw = "KapforderOhneVzgdSatVw";

		/// <summary>
		/// Stored with a VW marker, dNennwertVW_E, although the identifier has none; KEY_NENNBETR
		/// below is a different text.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_NENNWERT = "dNennwertVW_E";

		/// <summary>
		/// Plain key whose value repeats the identifier after KEY_.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_STEUERBEFREIT = "STEUERBEFREIT";

		/// <summary>
		/// Bare three-letter ART key; KEY_ARTKOST and the other ART-prefixed keys are separate
		/// constants with their own full text.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ART = "ART";

		/// <summary>
		/// Has an underscore between ANZ and WERT, while KEY_ST_ANZWERT and KEY_VK_ANZWERT write
		/// ANZWERT without one.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ANZ_WERT = "ANZ_WERT";

		/// <summary>
		/// Asset Sw entry of a four-key set: asset and Schuld forms, each with an Sw and a Vw
		/// ending.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_AndBeweglKoerperlGgstOhneVzgdSatSw = "AndBeweglKoerperlGgstOhneVzgdSatSw";

		/// <summary>
		/// Schuld form of the entry above, made by putting Schuld in front of the same stem.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_SchuldAndBeweglKoerperlGgstOhneVzgdSatSw = "SchuldAndBeweglKoerperlGgstOhneVzgdSatSw";

		/// <summary>
		/// Vw side of the AndBeweglKoerperlGgst asset entry.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_AndBeweglKoerperlGgstOhneVzgdSatVw = "AndBeweglKoerperlGgstOhneVzgdSatVw";

		/// <summary>
		/// Vw side of the Schuld form, completing the four-key set.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_SchuldAndBeweglKoerperlGgstOhneVzgdSatVw = "SchuldAndBeweglKoerperlGgstOhneVzgdSatVw";

		/// <summary>
		/// Member of the VK_SC pair ending in BEGUEN; KEY_VK_SC_WERT is the other member.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_VK_SC_BEGUEN = "VK_SC_BEGUEN";

		/// <summary>
		/// Second member of the VK_SC pair.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_VK_SC_WERT = "VK_SC_WERT";

		/// <summary>
		/// Row key whose identifier uses the short _H while its text spells out HEADER; the
		/// matching placeholder is VAL_RENTE_H.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_RENTE_H = "RENTE_HEADER";

		/// <summary>
		/// Placeholder text for the Renten header row, with the same $$..._TXT shape as the
		/// Ausland, EUEWR and Umbau header values.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string VAL_RENTE_H = "$$RENTE_HEADER_TXT";

		/// <summary>
		/// Sum-row key; the identifier ends in _S, the text in SUMME, and VAL_RENTE_S is its
		/// placeholder.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_RENTE_S = "RENTE_SUMME";

		/// <summary>
		/// Placeholder for the Renten sum row, built like VAL_AUSL_SUMME: the row key RENTE_SUMME
		/// becomes $$RENTE_SUMME_TXT.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string VAL_RENTE_S = "$$RENTE_SUMME_TXT";

		/// <summary>
		/// The identifier spells BEGUENSTIGTER but the stored text is only BEGUEN;
		/// KEY_BEGUENSTIGUNG uses the full word BEGUENSTIGUNG and is a separate key.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_BEGUENSTIGTER = "BEGUEN";

		/// <summary>
		/// Stored as dGegenleistungSW_E; the ST in the identifier corresponds to the SW in the
		/// text.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_ST_GEGVERB = "dGegenleistungSW_E";

		/// <summary>
		/// Versicher entry of the OhneVzgdSat pattern, Sw side.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_VersicherOhneVzgdSatSw = "VersicherOhneVzgdSatSw";

		/// <summary>
		/// Vw partner of KEY_VersicherOhneVzgdSatSw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_VersicherOhneVzgdSatVw = "VersicherOhneVzgdSatVw";

		/// <summary>
		/// The HIBLBEZ of the identifier appears as HiBliBez in the stored text;
		/// KEY_S_ST_RENTE_HIBLBEZ is the same text with Renten in place of Vers.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_ST_VERS_HIBLBEZ = "dNiSteuerbHiBliBezVersSW_E";

		/// <summary>
		/// BEZRECHT key for Vers that keeps the S_ form; its Renten counterpart is
		/// KEY_S_ST_RENTE_BEZRECHT.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_ST_VERS_BEZRECHT = "S_ST_VERS_BEZRECHT";

		/// <summary>
		/// NO_ form of HIBLBEZ, a plain text tied neither to Vers nor to Renten in its identifier.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_NO_HIBLBEZ = "NO_HIBLBEZ";

		/// <summary>
		/// Renten entry of the OhneVzgdSat pattern, Sw side.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_RentenOhneVzgdSatSw = "RentenOhneVzgdSatSw";

		/// <summary>
		/// Vw partner of KEY_RentenOhneVzgdSatSw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_RentenOhneVzgdSatVw = "RentenOhneVzgdSatVw";

		/// <summary>
		/// Renten variant of KEY_S_ST_VERS_HIBLBEZ; the stored texts differ only in Renten versus
		/// Vers.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_ST_RENTE_HIBLBEZ = "dNiSteuerbHiBliBezRentenSW_E";

		/// <summary>
		/// Renten variant of KEY_S_ST_VERS_BEZRECHT, with RENTE in place of VERS.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_ST_RENTE_BEZRECHT = "S_ST_RENTE_BEZRECHT";

		/// <summary>
		/// JRWERT key; the same letters appear in the identifier KEY_S_KOSTGRPF_JRWERT but not in
		/// its stored text.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_JRWERT = "JRWERT";

		/// <summary>
		/// Vers asset key on the SW side; ST in the identifier maps to SW in the text.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_STVERSICH = "dVersSW_E";

		/// <summary>
		/// VW partner of KEY_S_STVERSICH; VK in the identifier maps to VW in the text.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKVERSICH = "dVersVW_E";

		/// <summary>
		/// Zahlmit entry of the OhneVzgdSat pattern; here the Vw key is declared before the Sw key,
		/// so declaration order cannot be used to tell the sides apart.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ZahlmitOhneVzgdSatVw = "ZahlmitOhneVzgdSatVw";

		/// <summary>
		/// Sw partner of KEY_ZahlmitOhneVzgdSatVw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ZahlmitOhneVzgdSatSw = "ZahlmitOhneVzgdSatSw";

		/// <summary>
		/// Lasten entry of the OhneVzgdSat pattern, Sw side.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_LastenOhneVzgdSatSw = "LastenOhneVzgdSatSw";

		/// <summary>
		/// Vw partner of KEY_LastenOhneVzgdSatSw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_LastenOhneVzgdSatVw = "LastenOhneVzgdSatVw";

		/// <summary>
		/// BERECHT key; KEY_BERECHT2 in the Nießbrauch part is a separate text ending in 2.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_BERECHT = "BERECHT";

		/// <summary>
		/// Plain description key; KEY_SCHULD_BESCHREIBUNG uses the different text
		/// SCHULDBESCHREIBUNG.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_WBESCHREIB = "WBESCHREIB";

		/// <summary>
		/// Plain key with the umlaut written as AE, as in the other keys, so the stored text stays
		/// plain ASCII.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_GLAEUBIGER = "GLAEUBIGER";

		/// <summary>
		/// Plain key; KEY_BELAST further down is a shorter, different text.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_BELASTWIRTGUT = "BELASTWIRTGUT";

		/// <summary>
		/// MLUF and OLUF differ only in their first letter; KEY_LUF is the bare form.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_MLUF = "MLUF";

		/// <summary>
		/// Partner of KEY_MLUF, one letter apart, so a typo silently switches between the two
		/// entries.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_OLUF = "OLUF";

		/// <summary>
		/// Plain key whose text repeats the identifier after KEY_.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_SCHULD_TITEL = "SCHULD_TITEL";

		/// <summary>
		/// Schuld Sonstige entry of the OhneVzgdSat pattern, Sw side; its Vw partner is declared
		/// two constants later, not directly after it.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_SchuldSonstigeOhneVzgdSatSw = "SchuldSonstigeOhneVzgdSatSw";

		/// <summary>
		/// Sits between the two SchuldSonstige keys; its text ends in PROZBEFREI, while
		/// KEY_PROZBEFR is a shorter, different text.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_STSCHULD_VOR_PROZBEFREI = "S_STSCHULD_VOR_PROZBEFREI";

		/// <summary>
		/// Vw partner of KEY_SchuldSonstigeOhneVzgdSatSw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_SchuldSonstigeOhneVzgdSatVw = "SchuldSonstigeOhneVzgdSatVw";

		/// <summary>
		/// ST member of an ANT debt pair; KEY_S_VKSCHULD_ANT is the VK member.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_STSCHULD_ANT = "S_STSCHULD_ANT";

		/// <summary>
		/// VK member of the ANT debt pair.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKSCHULD_ANT = "S_VKSCHULD_ANT";

		/// <summary>
		/// Sonstige debt on the SW side in the d..._E form; the VW side is next.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSonstigeSchuldenSW_E = "dSonstigeSchuldenSW_E";

		/// <summary>
		/// VW partner of KEY_S_dSonstigeSchuldenSW_E.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSonstigeSchuldenVW_E = "dSonstigeSchuldenVW_E";

		/// <summary>
		/// First of four S_SCHULD_ keys split by type: LUFWOHN, LUFNICHT, WOHNVERMIETET and
		/// BVGRUND.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_SCHULD_LUFWOHN = "S_SCHULD_LUFWOHN";

		/// <summary>
		/// Second of the S_SCHULD_ split keys.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_SCHULD_LUFNICHT = "S_SCHULD_LUFNICHT";

		/// <summary>
		/// Third of the S_SCHULD_ split keys.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_SCHULD_WOHNVERMIETET = "S_SCHULD_WOHNVERMIETET";

		/// <summary>
		/// Fourth of the S_SCHULD_ split keys.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_SCHULD_BVGRUND = "S_SCHULD_BVGRUND";

		/// <summary>
		/// The stored text is just SCHULDEN, with neither S_ nor NOANT, so it looks nothing like
		/// its identifier; search for SCHULDEN when tracing entries.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_SCHULD_NOANT = "SCHULDEN";

		/// <summary>
		/// Plain key, a different text from dNennwertVW_E held by KEY_S_NENNWERT.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_NENNBETR = "NENNBETR";

		/// <summary>
		/// Sw key of the OhneVzgdSat pattern for AbfindNiNoAnt; the VW-side text for the same stem
		/// is KEY_dAbfindNiNoAntVW_E, written in the d..._E form.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_AbfindNiNoAntOhneVzgdSatSw = "AbfindNiNoAntOhneVzgdSatSw";

		/// <summary>
		/// NiNoAnt Verwaltungsverm key for Inland; the EWREU form is
		/// KEY_S_dNiBegEWREUNiNoAntVerwaltungsvermSW_E.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dNiBegInlNiNoAntVerwaltungsvermSW_E = "dNiBegInlNiNoAntVerwaltungsvermSW_E";

		/// <summary>
		/// Inland NiNoAnt entry of the OhneVzgdSat pattern; KEY_InlNoAntOhneVzgdSatSw, without Ni,
		/// is a different key.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_InlNiNoAntOhneVzgdSatSw = "InlNiNoAntOhneVzgdSatSw";

		/// <summary>
		/// Vw partner of KEY_InlNiNoAntOhneVzgdSatSw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_InlNiNoAntOhneVzgdSatVw = "InlNiNoAntOhneVzgdSatVw";

		/// <summary>
		/// The identifier shortens to SCHULDKAPGNN_INL; the stored text is the NiNotiert
		/// counterpart of dSchuldAntKapGesNotiertInlSW_E held by KEY_S_STSCHULDKAPGNOTIERT_INL.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_SCHULDKAPGNN_INL = "dSchuldAntKapGesNiNotiertInlSW_E";

		/// <summary>
		/// Ausland NiNoAnt entry of the OhneVzgdSat pattern, Sw side.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_AuslNiNoAntOhneVzgdSatSw = "AuslNiNoAntOhneVzgdSatSw";

		/// <summary>
		/// Vw partner of KEY_AuslNiNoAntOhneVzgdSatSw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_AuslNiNoAntOhneVzgdSatVw = "AuslNiNoAntOhneVzgdSatVw";

		/// <summary>
		/// Schuld form of KEY_AuslNiNoAntOhneVzgdSatVw, made by putting Schuld in front.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_SchuldAuslNiNoAntOhneVzgdSatVw = "SchuldAuslNiNoAntOhneVzgdSatVw";

		/// <summary>
		/// EWREU form of KEY_S_dNiBegInlNiNoAntVerwaltungsvermSW_E, with EWREU in place of Inl.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dNiBegEWREUNiNoAntVerwaltungsvermSW_E = "dNiBegEWREUNiNoAntVerwaltungsvermSW_E";

		/// <summary>
		/// EUEWR NiNoAnt entry, written Euewr in mixed case, Sw side.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_EuewrNiNoAntOhneVzgdSatSw = "EuewrNiNoAntOhneVzgdSatSw";

		/// <summary>
		/// Vw partner of KEY_EuewrNiNoAntOhneVzgdSatSw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_EuewrNiNoAntOhneVzgdSatVw = "EuewrNiNoAntOhneVzgdSatVw";

		/// <summary>
		/// Netto counterpart of the EWREU NiNoAnt Verwaltungsverm key.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dNiBegEWREUNiNoAntNettoVermSW_E = "dNiBegEWREUNiNoAntNettoVermSW_E";

		/// <summary>
		/// DBA asset key for EWREU NiNoAnt on the SW side.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dEWREUNiNoAntDBASW_E = "dEWREUNiNoAntDBASW_E";

		/// <summary>
		/// Debt form of KEY_S_dEWREUNiNoAntDBASW_E, made by inserting Schuld after the d.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSchuldEWREUNiNoAntDBASW_E = "dSchuldEWREUNiNoAntDBASW_E";

		/// <summary>
		/// VW side of the EWREU NiNoAnt DBA debt; it differs from the SW form only in SW versus VW.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSchuldEWREUNiNoAntDBAVW_E = "dSchuldEWREUNiNoAntDBAVW_E";

		/// <summary>
		/// WTEIL with 100 appended; KEY_WTEIL is the plain form and a separate text.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_WTEIL100 = "WTEIL100";

		/// <summary>
		/// ST member of the ANTEIL pair; KEY_VKANTEIL is the VK member.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_STANTEIL = "STANTEIL";

		/// <summary>
		/// VK member of the ANTEIL pair.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_VKANTEIL = "VKANTEIL";

		/// <summary>
		/// Plain WTEIL key; KEY_WTEIL100, KEY_S_WTEIL_NLUF and KEY_LUFSCHULD_WTEIL each carry more
		/// text and are separate entries.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_WTEIL = "WTEIL";

		/// <summary>
		/// ST-prefixed BEGUEN key, a different entry from the bare text BEGUEN held by
		/// KEY_BEGUENSTIGTER.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_STBEGUEN = "STBEGUEN";

		/// <summary>
		/// Inland LuF entry of the OhneVzgdSat pattern, Sw side; its Vw partner comes three
		/// constants later.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_InlLufOhneVzgdSatSw = "InlLufOhneVzgdSatSw";

		/// <summary>
		/// WTEIL key with an NLUF suffix, kept in S_ form.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_WTEIL_NLUF = "S_WTEIL_NLUF";

		/// <summary>
		/// Inland LuF netto key; its Ab90 variant KEY_S_dNiBegInlLuFNettoVermAb90SW_E inserts Ab90
		/// before SW.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dNiBegInlLuFNettoVermSW_E = "dNiBegInlLuFNettoVermSW_E";

		/// <summary>
		/// Vw partner of KEY_InlLufOhneVzgdSatSw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_InlLufOhneVzgdSatVw = "InlLufOhneVzgdSatVw";

		/// <summary>
		/// Ab90 variant of KEY_S_dNiBegInlLuFNettoVermSW_E, with Ab90 between NettoVerm and SW.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dNiBegInlLuFNettoVermAb90SW_E = "dNiBegInlLuFNettoVermAb90SW_E";

		/// <summary>
		/// Beg Inland LuF key on the Sw side without the OhneVzgdSat part; KEY_BegEuewrLufSw is the
		/// EUEWR form.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_BegInlLufSw = "BegInlLufSw";

		/// <summary>
		/// EUEWR LuF entry of the OhneVzgdSat pattern, Sw side; its Vw partner comes four constants
		/// later.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_EuewrLufOhneVzgdSatSw = "EuewrLufOhneVzgdSatSw";

		/// <summary>
		/// EWREU LuF netto key; its Ab90 variant spells the region EUEWR instead.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dNiBegEWREULuFNettoVermSW_E = "dNiBegEWREULuFNettoVermSW_E";

		/// <summary>
		/// Ab90 variant written with EUEWR, whereas the key without Ab90 uses EWREU, so neither
		/// text can be made from the other just by inserting or removing Ab90.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dNiBegEUEWRLuFNettoVermAb90SW_E = "dNiBegEUEWRLuFNettoVermAb90SW_E";

		/// <summary>
		/// EUEWR form of KEY_BegInlLufSw, with Euewr in place of Inl.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_BegEuewrLufSw = "BegEuewrLufSw";

		/// <summary>
		/// Vw partner of KEY_EuewrLufOhneVzgdSatSw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_EuewrLufOhneVzgdSatVw = "EuewrLufOhneVzgdSatVw";

		/// <summary>
		/// Ausland LuF entry of the OhneVzgdSat pattern, Sw side.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_AuslLufOhneVzgdSatSw = "AuslLufOhneVzgdSatSw";

		/// <summary>
		/// Vw partner of KEY_AuslLufOhneVzgdSatSw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_AuslLufOhneVzgdSatVw = "AuslLufOhneVzgdSatVw";

		/// <summary>
		/// First of three LUFSCHULD_ keys, ending in BEGUEN, WTEIL and WERT.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_LUFSCHULD_BEGUEN = "LUFSCHULD_BEGUEN";

		/// <summary>
		/// Second LUFSCHULD_ key; its WTEIL ending matches KEY_WTEIL, but the full texts differ.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_LUFSCHULD_WTEIL = "LUFSCHULD_WTEIL";

		/// <summary>
		/// Third LUFSCHULD_ key, ending in WERT.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_LUFSCHULD_WERT = "LUFSCHULD_WERT";

		/// <summary>
		/// VK identifier stored as dSchuldLuFVW_E; the text writes LuF with a lower-case u.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKLUFSCHULD = "dSchuldLuFVW_E";

		/// <summary>
		/// LuF debt key whose text carries no SW or VW marker.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSchuldLuFWohnteilUndNichtLuF_E = "dSchuldLuFWohnteilUndNichtLuF_E";

		/// <summary>
		/// The identifier ends in Beg_E but the stored text ends in BegSW_E; use the text when
		/// tracing entries.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSchuldLuFBeg_E = "dSchuldLuFBegSW_E";

		/// <summary>
		/// EWREU LuF debt on the SW side.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSchuldEWREULuFSW_E = "dSchuldEWREULuFSW_E";

		/// <summary>
		/// ST identifier stored as dSchuldAuslLuFSW_E; the VK total in S_ form is
		/// KEY_S_VKSCHULDLUF_AUSL_GESAMT.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_STSCHULDLUF_AUSL = "dSchuldAuslLuFSW_E";

		/// <summary>
		/// VK total for Ausland LuF debt in S_ form; the EUEWR total is
		/// KEY_S_VKSCHULDLUF_EUEWR_GESAMT.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKSCHULDLUF_AUSL_GESAMT = "S_VKSCHULDLUF_AUSL_GESAMT";

		/// <summary>
		/// Inland Grund entry of the OhneVzgdSat pattern, Sw side; its Vw partner and the Schuld
		/// form follow after the Beg13 keys.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_InlGrundOhneVzgdSatSw = "InlGrundOhneVzgdSatSw";

		/// <summary>
		/// Beg13d key for Inland Grund; the letter after 13 is what separates it from the 13a and
		/// 13c keys nearby.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_STGRUND_BEG13d = "dInlGrundBeg13dSW_E";

		/// <summary>
		/// Carries Beg13A before the stem and Vm before Sw, so it is not just
		/// KEY_InlGrundOhneVzgdSatSw with a prefix.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_Beg13AInlGrundOhneVzgdSatVmSw = "Beg13AInlGrundOhneVzgdSatVmSw";

		/// <summary>
		/// Sum key for NiBeg Inland Grund debt, Sw side; KEY_SummeSchuldNiBegEuewrGrundSw is the
		/// EUEWR form.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_SummeSchuldNiBegInlGrundSw = "SummeSchuldNiBegInlGrundSw";

		/// <summary>
		/// Inland Grund debt tagged Beg13c; the next constant is the Beg13a form and differs in
		/// that one letter.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_dSchuldGrundvermInlandBeg13cSW_E = "dSchuldGrundvermInlandBeg13cSW_E";

		/// <summary>
		/// Beg13a form of the Inland Grund debt key.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_dSchuldGrundvermInlandBeg13aSW_E = "dSchuldGrundvermInlandBeg13aSW_E";

		/// <summary>
		/// Vw partner of KEY_InlGrundOhneVzgdSatSw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_InlGrundOhneVzgdSatVw = "InlGrundOhneVzgdSatVw";

		/// <summary>
		/// Schuld form of KEY_InlGrundOhneVzgdSatVw, made by putting Schuld in front.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_SchuldInlGrundOhneVzgdSatVw = "SchuldInlGrundOhneVzgdSatVw";

		/// <summary>
		/// EUEWR Grund entry of the OhneVzgdSat pattern, Sw side.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_EuewrGrundOhneVzgdSatSw = "EuewrGrundOhneVzgdSatSw";

		/// <summary>
		/// EUEWR counterpart of KEY_Beg13AInlGrundOhneVzgdSatVmSw, but with Beg13C rather than
		/// Beg13A.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_Beg13CEuewrGrundOhneVzgdSatVmSw = "Beg13CEuewrGrundOhneVzgdSatVmSw";

		/// <summary>
		/// EUEWR form of KEY_SummeSchuldNiBegInlGrundSw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_SummeSchuldNiBegEuewrGrundSw = "SummeSchuldNiBegEuewrGrundSw";

		/// <summary>
		/// EUEWR counterpart of KEY_dSchuldGrundvermInlandBeg13cSW_E, with EUEWR in place of
		/// Inland.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_dSchuldGrundvermEUEWRBeg13cSW_E = "dSchuldGrundvermEUEWRBeg13cSW_E";

		/// <summary>
		/// Vw partner of KEY_EuewrGrundOhneVzgdSatSw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_EuewrGrundOhneVzgdSatVw = "EuewrGrundOhneVzgdSatVw";

		/// <summary>
		/// Schuld form of KEY_EuewrGrundOhneVzgdSatVw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_SchuldEuewrGrundOhneVzgdSatVw = "SchuldEuewrGrundOhneVzgdSatVw";

		/// <summary>
		/// Ausland Grund entry of the OhneVzgdSat pattern, Sw side.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_AuslGrundOhneVzgdSatSw = "AuslGrundOhneVzgdSatSw";

		/// <summary>
		/// Schuld NiBeg form on the Sw side; the Vw debt key below has no NiBeg part.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_SchuldNiBegAuslGrundOhneVzgdSatSw = "SchuldNiBegAuslGrundOhneVzgdSatSw";

		/// <summary>
		/// Vw partner of KEY_AuslGrundOhneVzgdSatSw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_AuslGrundOhneVzgdSatVw = "AuslGrundOhneVzgdSatVw";

		/// <summary>
		/// Schuld form of KEY_AuslGrundOhneVzgdSatVw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_SchuldAuslGrundOhneVzgdSatVw = "SchuldAuslGrundOhneVzgdSatVw";

		/// <summary>
		/// Short PROZBEFR key; KEY_S_STSCHULD_VOR_PROZBEFREI spells PROZBEFREI and is a separate
		/// entry.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_PROZBEFR = "PROZBEFR";

		/// <summary>
		/// Plain key whose text repeats the identifier after KEY_.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_DAVON_WOHN_ANTEIL = "DAVON_WOHN_ANTEIL";

		/// <summary>
		/// Bare LUF key; KEY_MLUF, KEY_OLUF and the LUFSCHULD_ keys are separate texts.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_LUF = "LUF";

		/// <summary>
		/// The stored text spells the region EUEWR while the identifier spells EWREU; the text, not
		/// the identifier, is what is stored and searched.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dNiBegEWREUBVVerwaltungsvermSW_E = "dNiBegEUEWRBVVerwaltungsvermSW_E";

		/// <summary>
		/// §13b counterpart of KEY_S_ANZ_STWERT_13A, differing only in the last letter.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_ANZ_STWERT_13B = "S_ANZ_STWERT_13B";

		/// <summary>
		/// EUEWR form of KEY_S_ANZ_STWERT_13B, made by appending _EUEWR.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_ANZ_STWERT_13B_EUEWR = "S_ANZ_STWERT_13B_EUEWR";

		/// <summary>
		/// EUEWR Betrieb entry of the OhneVzgdSat pattern; here Vw is declared before Sw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_EuewrBetriebOhneVzgdSatVw = "EuewrBetriebOhneVzgdSatVw";

		/// <summary>
		/// Sw partner of KEY_EuewrBetriebOhneVzgdSatVw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_EuewrBetriebOhneVzgdSatSw = "EuewrBetriebOhneVzgdSatSw";

		/// <summary>
		/// Ab90 variant of KEY_S_dNiBegInlBVVerwaltungsvermSW_E, with Ab90 between Verwaltungsverm
		/// and SW.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dNiBegInlBVVerwaltungsvermAb90SW_E = "dNiBegInlBVVerwaltungsvermAb90SW_E";

		/// <summary>
		/// Inland Betrieb entry of the OhneVzgdSat pattern, Sw side.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_InlBetriebOhneVzgdSatSw = "InlBetriebOhneVzgdSatSw";

		/// <summary>
		/// Vw partner of KEY_InlBetriebOhneVzgdSatSw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_InlBetriebOhneVzgdSatVw = "InlBetriebOhneVzgdSatVw";

		/// <summary>
		/// VW partner of KEY_S_dSchuldBVSW_E.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSchuldBVVW_E = "dSchuldBVVW_E";

		/// <summary>
		/// VW partner of KEY_S_STBETRIEB_AUSL; VK in the identifier maps to VW in the text.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKBETRIEB_AUSL = "dAuslBVVW_E";

		/// <summary>
		/// Ausland Betrieb entry of the OhneVzgdSat pattern on the Vw side.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_AuslBetriebOhneVzgdSatVw = "AuslBetriebOhneVzgdSatVw";

		/// <summary>
		/// Base form that the Ab90 key KEY_S_dNiBegInlBVVerwaltungsvermAb90SW_E extends.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dNiBegInlBVVerwaltungsvermSW_E = "dNiBegInlBVVerwaltungsvermSW_E";

		/// <summary>
		/// VW partner of KEY_S_STBETRIEBSCHULD_AUSL, with VK in the identifier mapped to VW in the
		/// text.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKBETRIEBSCHULD_AUSL = "dSchuldAuslBVVW_E";

		/// <summary>
		/// VK total for Ausland business debt in S_ form; compare
		/// KEY_S_VKBETRIEBSCHULD_EUEWR_GESAMT.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKBETRIEBSCHULD_AUSL_GESAMT = "S_VKBETRIEBSCHULD_AUSL_GESAMT";

		/// <summary>
		/// Differs from KEY_VKBETRIEBSCHULD only by the S_ prefix of its text, so the two are
		/// separate entries.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKBETRIEBSCHULD = "S_VKBETRIEBSCHULD";

		/// <summary>
		/// Abfind Betrieb entry of the OhneVzgdSat pattern, Sw side.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_AbfindBetriebOhneVzgdSatSw = "AbfindBetriebOhneVzgdSatSw";

		/// <summary>
		/// VK counterpart of KEY_S_SWBETRIEBSCHULDEUEWR; one uses VK and the other SW as its
		/// marker.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKBETRIEBSCHULDEUEWR = "S_VKBETRIEBSCHULDEUEWR";

		/// <summary>
		/// Ab90 form of the text dNiBegEUEWRBVVerwaltungsvermSW_E held by
		/// KEY_S_dNiBegEWREUBVVerwaltungsvermSW_E, made by inserting Ab90 before SW.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dNiBegEUEWRBVVerwaltungsvermAb90SW_E = "dNiBegEUEWRBVVerwaltungsvermAb90SW_E";

		/// <summary>
		/// Bare BELAST key; KEY_BELASTWIRTGUT and the IndivBelast keys below contain it inside
		/// longer texts.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_BELAST = "BELAST";

		/// <summary>
		/// First of the AndVM keys; each comes as an SW/VW pair, with or without a P25 part.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_dAndVM_NA_SW_E = "dAndVM_NA_SW_E";

		/// <summary>
		/// VW partner of KEY_dAndVM_NA_SW_E.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_dAndVM_NA_VW_E = "dAndVM_NA_VW_E";

		/// <summary>
		/// P25 variant of KEY_dAndVM_NA_SW_E, inserting P25 right after AndVM.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_dAndVM_P25_NA_SW_E = "dAndVM_P25_NA_SW_E";

		/// <summary>
		/// VW partner of the P25 NA key; KEY_dAndVM_NA_Para25_VW_E holds the same text, so both
		/// names address the same entry.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_dAndVM_P25_NA_VW_E = "dAndVM_P25_NA_VW_E";

		/// <summary>
		/// IndivBelast variant of the AndVM keys on the SW side.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_dAndVM_IndivBelast_SW_E = "dAndVM_IndivBelast_SW_E";

		/// <summary>
		/// VW partner of KEY_dAndVM_IndivBelast_SW_E.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_dAndVM_IndivBelast_VW_E = "dAndVM_IndivBelast_VW_E";

		/// <summary>
		/// The identifier puts Para25 after IndivBelast, but the stored text puts P25 right after
		/// AndVM, as the other P25 keys do.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_dAndVM_IndivBelast_Para25_SW_E = "dAndVM_P25_IndivBelast_SW_E";

		/// <summary>
		/// VW partner of the P25 IndivBelast key, with the same Para25/P25 difference between
		/// identifier and text.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_dAndVM_IndivBelast_Para25_VW_E = "dAndVM_P25_IndivBelast_VW_E";

		/// <summary>
		/// Second name for the text of KEY_dAndVM_P25_NA_VW_E; both constants hold
		/// dAndVM_P25_NA_VW_E, so they are interchangeable at lookup.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_dAndVM_NA_Para25_VW_E = "dAndVM_P25_NA_VW_E";

		/// <summary>
		/// Auflagen total on the Sw side; its Vw partner follows.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_AuflagenGesamtSw = "AuflagenGesamtSw";

		/// <summary>
		/// Vw partner of KEY_AuflagenGesamtSw.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_AuflagenGesamtVw = "AuflagenGesamtVw";

		/// <summary>
		/// Auflage key in the d..._E style, SW side.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_dAuflageBelSW_E = "dAuflageBelSW_E";

		/// <summary>
		/// VW partner of KEY_dAuflageBelSW_E.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_dAuflageBelVW_E = "dAuflageBelVW_E";

		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_MU_EIGENSCH_1_NIESSBR_BERECHTIGTER = "";

		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_MU_EIGENSCH_2_NIESSBR_BERECHTIGTER = "";

		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_MU_EIGENSCH_ANTEILSEIGNER = "";

		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_GESASMTHANDSVERMOEGEN = "";

		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_VERWALTVERM_IN_PROZ = "";

		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_NETTOVERWALTVERM = "";

		/// <summary>
		/// KOST key ending in GEB; the KEY_S_ constant with the same ending, KEY_S_KOSTGEB, stores
		/// the different text dKostenGeb_E.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_KOSTGEB = "KOSTGEB";

		/// <summary>
		/// Its KEY_S_ relative KEY_S_KOSTTRAG stores dKostenSchenker_E, so TRAG in the identifier
		/// appears as Schenker in that text.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_KOSTTRAG = "KOSTTRAG";

		/// <summary>
		/// Plain STBKOSTEN key; the d..._E forms below write StBKosten in mixed case.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_STBKOSTEN = "STBKOSTEN";

		/// <summary>
		/// Stored as dKostenGeb_E, sharing only the Geb part with the text of KEY_KOSTGEB.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_KOSTGEB = "dKostenGeb_E";

		/// <summary>
		/// The identifier says KOSTTRAG, the stored text says dKostenSchenker_E.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_KOSTTRAG = "dKostenSchenker_E";

		/// <summary>
		/// Saldo key after the Geb and Schenker cost keys; KEY_S_SALDOGEBTRAGSTB is its StB
		/// version.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_SALDOGEBTRAG = "dSaldoKosten_E";

		/// <summary>
		/// StB form of the cost keys; the next two follow the same Schenker and Saldo shape.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_STBKOST = "dStBKosten_E";

		/// <summary>
		/// StB version of the text of KEY_S_KOSTTRAG, with StB inserted after the d.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_KOSTTRAGSTB = "dStBKostenSchenker_E";

		/// <summary>
		/// StB version of KEY_S_SALDOGEBTRAG; here StB goes after Saldo, not right after the d as
		/// in the two keys above.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_SALDOGEBTRAGSTB = "dSaldoStBKosten_E";

		#endregion				 //Vermögensarten
		#endregion				 //ErgebnisVersSW oder VW

		#region ErgebnisUmbau ================================================

		/// <summary>Umbau Header des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_UMBAU_HEADER = "UMBAU_HEADER";

		/// <summary>Umbau Summenzeile des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]

		public const string KEY_UMBAU_SUMME = "UMBAU_SUMME";

		/// <summary>Umbau Übergang Produkt Summenzeile des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]

		public const string KEY_GGST_ZEILE_UMBAU = "GGST_ZEILE_UMBAU";

		/// <summary>fuer MU, Umbau Summenzeile des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string VAL_UMBAU_SUMME = "$$UMBAU_SUMME_TXT";

		/// <summary>fuer MU, Umbau Header des Erbens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string VAL_UMBAU_HEADER = "$$UMBAU_HEADER_TXT";

		/// <summary>MU, zugewendete WP- und PK-Grundstücke</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_MGS_ZUWEND = "MGS_ZUWEND";

		/// <summary>Sonstige Erwerbe - Gesamte Prüfungs-/Ersterwerbskosten</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_MGS_GESKOST = "MGS_GESKOST";

		/// <summary>Sonstige Erwerbe - Grundbesitzwert</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_MGS_GB_WERT = "MGS_GB_WERT";

		/// <summary>Sonstige Erwerbe - VW der Zuwendung</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_MGS_VKWERTZUWEND = "MGS_VKWERTZUWEND";

		/// <summary>Sonstige Erwerbe - SW der Zuwendung</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_MGS_STWERTZUWEND = "MGS_STWERTZUWEND";

		/// <summary>Sonstige Erwerbe - Übersicht der IDs für die Umbausummen-Zeilen der Bestandslist</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_MGS_ZUWEND_U = "MGS_ZUWEND_U";

		/// <summary>Sonstige Erwerbe - Übersicht der IDs für die Umbausummen-Zeilen der Bestandslist</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_MGS_GESKOST_U = "MGS_GESKOST_U";

		/// <summary>Sonstige Erwerbe - Übersicht der IDs für die Umbausummen-Zeilen der Bestandslist</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_MGS_GB_WERT_V = "MGS_GB_WERT_V";

		/// <summary>Sonstige Erwerbe - Übersicht der IDs für die Umbausummen-Zeilen der Bestandslist</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_MGS_GB_WERT_N = "MGS_GB_WERT_N";

		/// <summary>Übersicht der IDs für die Umbausummen-Zeilen der Bestandslist</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_MGS_VKWERTZUWEND_U = "MGS_VKWERTZUWEND_U";

		/// <summary>Übersicht der IDs für die Umbausummen-Zeilen der Bestandslist</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_MGS_STWERTZUWEND_U = "MGS_STWERTZUWEND_U";

		/// <summary>Sonstige Erwerbe - zugewendete Kapitalgesellschaften</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_MGS_ZUWEND_K = "K_S_ZUWEND";

		/// <summary>Sonstige Erwerbe - Gesamten Kaufpreis für zugewendete Kapitalgesellschaft</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_MGS_GESPRKOST_K = "K_S_GES_PRKOST";

		/// <summary>Sonstige Erwerbe - Grundbesitzwert des Betriebsvermögens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_MGS_GBWERT_K = "K_S_GBWERT";

		/// <summary>Sonstige Erwerbe - Verkehrswert der mittelbaren Zuwendung für KAPITALGESELLSCHAFT</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_MGS_VKWERT_K = "K_dMittelbareVW_E";

		/// <summary>Sonstige Erwerbe - Steuerwert der mittelbaren Zuwendung für KAPITALGESELLSCHAF</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_MGS_STWERT_K = "K_dMittelbareSW_E";

		/// <summary>Sonstige Erwerbe - zugewendete Unternehmen</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_MGS_ZUWEND_U = "U_S_ZUWEND";

		/// <summary>Sonstige Erwerbe - Gesamten Kaufpreis für zugewendete Unternehmen</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_MGS_GESPRKOST_U = "U_S_GES_PRKOST";

		/// <summary>Sonstige Erwerbe - Grundbesitzwert des Betriebsvermögens</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_MGS_GBWERT_V = "U_S_GBWERT_V";

		/// <summary>Sonstige Erwerbe - Grundbesitzwert des nicht zum BV gehörigem Vermögen</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_MGS_GBWERT_N = "U_S_GBWERT_N";

		/// <summary>Sonstige Erwerbe - Verkehrswert der mittelbaren Zuwendung für Unternehmen</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_MGS_VKWERT_U = "U_dMittelbareVW_E";

		/// <summary>Sonstige Erwerbe - Steuerwert der mittelbaren Zuwendung für Unternehmen</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_MGS_STWERT_U = "U_dMittelbareSW_E";
		#endregion				 // ErgebnisUmbau 

		#region Erläuterung ==================================================

		/// <summary>Sonstige Erwerbe - Verkehrswert des Schenkungserwerbs begünstigt nach § 14</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSchSonstErwerbVWBeg_E = "dSchSonstErwerbVWBeg_E";

		/// <summary>Sonstige Erwerbe: Verkehrswert des Schenkung der 3ten Schicht nicht begünstigt nach § 14</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSchSonstErwerb3VWNiBeg_E = "dSchSonstErwerb3VWNiBeg_E";

		/// <summary>Sonstige Erwerbe - Verkehrswert: Summer der sonstigen Erwerbe bezogen auf Euwer und nicht EUEWR</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSonstigerErwerbAusEinzelerfassungVW_E = "dSonstigerErwerbAusEinzelerfassungVW_E";

		/// <summary>Sonstige Erwerbe: Steuerwert Summer der sonstigen Erwerbe bezogen auf Euwer und nicht EUEWR</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSonstigerErwerbAusEinzelerfassungSW_E = "dSonstigerErwerbAusEinzelerfassungSW_E";

		/// <summary>Sonstige Erwerbe Steuerwert des Schenkungserwerbs begünstigt nach § 14</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSchSonstErwerbSWBeg_E = "dSchSonstErwerbSWBeg_E";

		/// <summary>Sonstige Erwerbe Steuerwert des Schenkungserwerbs der 3ten Schicht nicht e begünstigt nach § 14</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSchSonstErwerb3SWNiBeg_E = "KEY_S_dSchSonstErwerb3SWNiBeg_E";

		/// <summary>Begünstigung</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_BEGUENSTIGUNG = "BEGUENSTIGUNG";

		/// <summary>Verpflichtungen</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_KPVERPFLICHT = "dVerpflichtungSW_E";

		/// <summary>Verpflichtungen</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKVERPFLICHT = "dVerpflichtungVW_E";

		/// <summary>Niessbrauch</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKNIESSBRAUCH = "dNiessbrauchVW_E";

		/// <summary>Niessbrauch</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_STNIESSBRAUCH_LS = "dNiessbrauchSW_E_ListSummme";

		/// <summary>Niessbrauch 3te Schicht</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKNIESSBRAUCH3 = "dNiessbrauch3VW_E";

		/// <summary>Niessbrauch 3te Schicht</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_STNIESSBRAUCH3 = "dNiessbrauch3SW_E";

		/// <summary>Niessbrauch Summe</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKNIESSBRAUCH_GES = "S_VKNIESSBRAUCH_GESAMT";

		/// <summary>Niessbrauch Summe</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_STNIESSBRAUCH_GES = "S_STNIESSBRAUCH_GESAMT";

		/// <summary>Berechtigter beim Nießbrauch</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_BERECHT2 = "BERECHT2";

		/// <summary>Steuerwert für Vorerwerb</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSteuerwertVorerwerb_E = "dSteuerwertVorerwerb_E";

		/// <summary>Verkehrswert für Vorerwerb</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKVorerwerb = "S_VKVorerwerb";

		/// <summary>entrichtete Steuer</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_ST_ENTRICHT = "dEntrichtSteuer_E";

		/// <summary>F 13.1a F Entnahmewert der nicht entnommenen Wirtschaftsgüter 3 Jahre</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_FB131AC = "dFB131ACVorerwerb_E";

		/// <summary>F 13.1b F Entnahmewert der nicht entnommenen Wirtschaftsgüter 5 Jahre</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_FB131B = "dFB131BVorerwerb_E";

		/// <summary>F 13.1 Entrichtete Steuer</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ENTRICHT_STEUER = "ENTRICHT_ST";

		/// <summary>Erläuterung F 13.1 F Anteil  Entnahmewert der nicht entnommenen WG 3 Jahre</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_VERBRAUCH_131AC = "VERBRAUCH_131AC";

		/// <summary>Erläuterung F 13.1 F Anteil  Entnahmewert der nicht entnommenen WG 5 Jahre</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_VERBRAUCH_131B = "VERBRAUCH_131B";

		/// <summary>Wahl Beg Vorschenkung Gegenstand</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_GEGENSTAND = "GEGENSTAND";

		/// <summary>Datum</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_DATUM = "DATUM";

		/// <summary>Wahl Beg Vorschenkung Verhaeltnis</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_VERH_SCHENKER = "VERH_SCHENKER";

		/// <summary>Erläuterung Pflichterbersatz</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dPflichtErbersatz_E = "dPflichtErbersatz_E";

		/// <summary>Key für Konto verwaltungvermoegen</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_dVerwaltungsvermoegenSW_E = "dVerwaltungsvermoegenSW_E";

		/// <summary>S Sonstige V1 Steuerbefreit Sonstige Gegen Erlaeuterung</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSonstigeGegenst1311SW_E = "dSonstigeGegenst1311SW_E";

		/// <summary>Wahl Vm vor Begzug Text</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_WAHL_BEG_VERM_TXT = "WAHL_BEG_VERM_TXT";

		/// <summary>Niessbrauch, Berechtiger, Alter des Schenkers in Jahren</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_dNiessbrBerechtigtAlterDesSchenkers = "dNiessbrBerechtigtAlterDesSchenkers";

		/// <summary>Begünstigung Zugewinn</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_BEG_ZUGEWINN = "BEGZUGEWINN";

		/// <summary>Index Anfang Von SListe Index Von SWert</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_INDEX_ANFANG = "eIndexAnfang";

		/// <summary>Inded Ende Nach SListe Index Nach SWert</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_INDEX_ENDE = "eIndexEnde";

		/// <summary>VM-Typ Anfangsvermögen Notiz Dostring</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_NOTIZ = "NOTIZ";

		/// <summary>wert Beginn</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_WERT_BEGINN = "WERT_BEGINN";

		/// <summary>Anfangsvermoegen Hinzurechnung Indexwert Text</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_INDWERT = "INDWERT";

		/// <summary>Sonstige Erwerbe: Anfangsvermoegen Hinzurechnung Zuwendung Verkehrswert</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_VKANFANGVM = "S_VKANFANGVM";

		/// <summary>Sonstige Erwerbe:Anfangsvermoegen Hinzurechnung Indexwert Summe</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_ANFVM_INDWERT = "S_ANFVM_INDWERT";

		/// <summary>Anfangsvermoegen Hinzurechnung Zuwendungen Text</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ZUWERT = "ZUWERT";

		/// <summary>Anfangsvermoegen Hinzurechnung des Indexwertes auf den geschenkten Wert Index Text</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_PRINDEX = "PRINDEX";

		/// <summary>Anfangsvermoegen Hinzurechnung Zuwendungen Summe</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_HINZA_ZUWERT = "S_HINZA_ZUWERT";

		/// <summary>Anfangsvermoegen Hinzurechnung des Indexwertes auf den geschenkten Wert Index Summe</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_HINZA_INDWERT = "S_HINZA_INDWERT";

		/// <summary>Erwerbszeitpunkt Aktuell Summe Vermögen</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSummeVermAktuell = "dSummVermAktuell";

		/// <summary>Erwerbszeitpunkt Aktuell Summe Schulden</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSummeSchuldenAktuell = "dSummSchuldenAktuell";

		/// <summary>Erwerbszeitpunkt Erstekrwerb Summe Vermögen</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSummeVermErsterwerb = "dSummVermErsterwerb";

		/// <summary>Erwerbszeitpunkt Erstekrwerb Summe Schulden</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSummeSchuldenErsterwerb = "dSummSchuldenErsterwerb";

		/// <summary>Erwerbszeitpunkt Erstekrwerb Summe Steuer</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_dSummeSteuerErsterwerb = "dSummSteuerErsterwerb";

		/// <summary>Erwerbszeitpunkt Verm_aktuell</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_dVermAktuell_E = "dVermAktuell_E";

		/// <summary>Erwerbszeitpunkt Schulden_aktuell</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_dSchuldenAktuell_E = "dSchuldenAktuell_E";

		/// <summary>Erwerbszeitpunkt Verm_ersterwerb</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_dVermErsterwerb_E = "dVermErsterwerb_E";

		/// <summary>Erwerbszeitpunkt Schulden_ersterwerb</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_dSchuldenErsterwerb_E = "dSchuldenErsterwerb_E";

		/// <summary>Erwerbszeitpunkt Steuer_ersterwerb</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_dSteuerErsterwerb_E = "dSteuerErsterwerb_E";

		/// <summary>Erwerbszeitpunkt Datum_ersterwerb</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_sDatumErsterwerb_E = "sDatumErsterwerb_E";

		/// <summary>Anzahl der Jahre</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_sZeitabstand = "sZeitabstand";

		/// <summary>Erläuterung Sonstige Erwerbe Steuerwert</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_S_SOEW_ST = "dSonstErwerb_E";

		/// <summary>Erwerber Vorname</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ERW_VORNAME = "ERW_VORNAME";

		/// <summary>Erwerber Name</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ERW_NAME = "ERW_NAME";

		/// <summary>Erwerber Geburtsdatum</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ERW_GEBDAT = "ERW_GEBDAT";

		/// <summary>Erwerber Geschlecht</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ERW_GESCHL = "ERW_GESCHL";

		/// <summary>Erläuterung der Beziehung des Erwerbers zum Eigentümer</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_BEZ_ZU_EIGNTUE = "BEZ_ZU_EIGNTUE";

		/// <summary>Steuerklasse, die geändert werden soll</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_STKL = "STKL";

		/// <summary>Gewill Erbquote Quote gesetzlich</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_QUOT_GES = "QUOT_GES";

		/// <summary>Gewill Erbquote Quote Pflicht</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_QUOT_PFLI = "QUOT_PFLI";

		/// <summary>Gewill Erbquote Quote gewillkürt</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_QUOT_GEWKUE = "QUOT_GEWKUE";

		/// <summary>Prinzipal lebt</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_IS_LEBEND = "IS_LEBEND";

		/// <summary>Verzicht Art</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_ART_VERZICHT = "ART_VERZICHT";

		/// <summary>Verzichtsvarianten beim Pflichtteilsverzicht</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_IS_PFLICHT_VERZICHT = "IS_PFLICHT_VERZICHT";

		/// <summary>Verzichtsvarianten beim Pflichtteilsverzicht</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_IS_AUSSCHLAGUNG = "IS_AUSSCHLAGUNG";

		/// <summary>Erläuterung PK Formula Text Vater</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_P_VATER = "P_VATER";

		/// <summary>Erläuterung PK Formula Text Mutter</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_P_MUTTER = "P_MUTTER";

		/// <summary>Erläuterung PK Formula Text  Gatte</summary>
		[SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
		public const string KEY_P_GATTE = "P_GATTE";

		#endregion				 //Erläuterung
	}
}
