/*
 * Central string and number constants: identifiers of the application and its components, keys for
 * connections, integration context and locking, database table names, template file names, display
 * texts, date formats and tax rate percentages. It also holds small enums for reports, calculation
 * and dialog tasks. Everything is const, so the C# compiler copies each value into every assembly
 * that uses it, and dependent assemblies must be rebuilt after a change or they keep the old
 * value. Some constants are defined through others, so editing the source constant changes those
 * as well. Matching on these keys uses the string value, never the member name.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Basis.Globals
{
	public static class ApplicationIdentification
    {
        public const string Id = "WV001520";
        public const string DataComponentId = "W0000213";
        /// <summary>
        /// Resolves to Component.Id, "WV001522". Component is declared further down in the same
        /// namespace, which const references allow.
        /// </summary>
        public const string ServiceComponentId = Component.Id;
        public const string Hauptversion = "1.0";
        public const string Kuerzel = "DORVAFEN";
        public const long LueAnwendungsnummer = 10661;
    }

    public static class ConnectionKeys
    {
        /// <summary>
        /// Each key is a distinct string with a shared dotted prefix and a different last part.
        /// Anything matching on them must use the value, not the member name.
        /// </summary>
        public const string Torderel = "Torderel.DORVAFEN.Data.TORDEREL";
        public const string Einspielen = "Torderel.DORVAFEN.Data.Einspielen";
        public const string Trafo = "Torderel.DORVAFEN.Data.Trafo";
    }

    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed. Suppression is OK here.")]
    public static class Component
    {
        /// <summary>
        /// The file and folder names here carry no directory part. Version equals
        /// ApplicationIdentification.Hauptversion but is a separate literal, so changing one does
        /// not change the other.
        /// </summary>
        public const string DimitraXmlFile = "DimitraDaten.xml";
        public const string Id = "WV001522";
        public const string Name = "ERBEX Dienste Vermögensnachfolgegestaltung";
        public const string Version = "1.0";
        public const string TabellenVerzeichnis = "Tabellen";
        public const string VorlagenVerzeichnis = "Vorlagen";
    }

    public static class ContextLevelKeys
    {
        public const string Application = "Application";
    }
    
    /// <summary>
    /// These are table names. Many members echo ArtGegenstand member names, yet the values are
    /// often abbreviations: Kapitalforderungen is "Forderung" and Edelmetalle is "EdelMtSt". The
    /// table name therefore cannot be derived from the enum name.
    /// </summary>
    public static class DBTableName
    {
        public const string Betrieb = "Betrieb";
        public const string LandForst = "LandForst";
        public const string Grund = "Grund";
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NiNo", Justification = "Won't fix. Suppression is OK here.")]
        public const string NiNoAntKapitalGesellschaften = "AntKapGNN";
        public const string NoAntKapitalGesellschaften = "AntKapGNotiert";
        public const string Kapitalforderungen = "Forderung";
        public const string Versicherungen = "Versich";
        public const string Zahlungsmittel = "ZahlMitt";
        public const string Edelmetalle = "EdelMtSt";
        public const string Anfangsvermoegen = "AnfangVM";
        public const string Hinzurechnungen = "HinzuRech";
        public const string Auflagen = "Auflagen";
        public const string Hausrat = "Hausrat";
        public const string Rechte = "Rechte";
        public const string Schuld = "Schulden";
        public const string Vermaechtnisse = "Vermaechtnis";
        public const string Pflichtteile = "PflichtteileBeanspr";
        public const string SonstigeWertpapiere = "SonstWertPap";
        public const string SonstigeGegenstaende = "SonstKGegenst";
        public const string Lasten = "Lasten";
        public const string VorerwerbeErbSchenk = "Vorerwerbe";
        public const string ErbSonstigerErwerb = "ErbSonstErwerb";
        public const string BesAufwendungen = "ErbBesAufwend";
        public const string Erbfallkosten = "Erbfallkosten";
        public const string MehrfacheErwerbe = "MehrfacheErwerbe";
        public const string SchenkMittelbareGrundSchenkung = "MittGrundSch";
        public const string KostenGebuehren = "SchKostGeb";
        public const string SchenkGegenLeistungVerbindlichkeit = "SchGegenleiVerbind";
        public const string SchenkVerpflichtungenWiederkehrend = "SchVerpfWieNuLei";
        public const string SchenkNiessbrauch = "SchNiessbrauch";
        public const string SchenkSonstigerErwerb = "SchSonstErwerb";
        public const string BegUnternehmensvermoegen = "BegUnternehmensvermoegen";

        /// <summary>
        /// Mandant, PersAnkerBezieh, PersonEigensch and Personen, like ErbStDetail, ReinwertDetail,
        /// SchenkDetails and Zugewinn below, share names with the TableNumber members of
        /// ArtGegenstand. Planfall and Vorgang have no such counterpart.
        /// </summary>
        public const string Mandant = "Mandant";
        public const string Planfall = "Planfall";
        public const string Vorgang = "Vorgang";
        public const string PersAnkerBezieh = "PersAnkerBezieh";
        public const string PersonEigensch = "PersonEigensch";
        public const string Personen = "Personen";

        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "St", Justification = "Won't fix. Suppression is OK here.")]
        public const string ErbStDetail = "ErbStDetail";
        public const string ReinwertDetail = "ReinwertDetail";
        public const string SchenkDetails = "SchenkDetails";
        public const string Zugewinn = "Zugewinn";

        public const string VermoegensVerwaltung = "VMVerwalt";
        public const string Gegenstandszuordnung = "VMZuordnung";

        public const string SchuldZuGegenstand = "SchuldZuGgst";

        /// <summary>
        /// Ungenutzt. Entspricht nicht der DV02 Datenstruktur, beherbergt aber Begüns/nicht begüns Attribute des BW-GP.
        /// </summary>
        public const string BW09AllgUndAufteilung = "BW09AllgUndAufteilung";
        /// <summary>
        /// Nur dieser Tabelle. Entspricht der DV02 Datenstruktur ae_etwert.
        /// </summary>
        public const string BW09ErtragswertJahresdaten = "BW09ErtragswertJahresdaten";
        /// <summary>
        /// Ungenutzt. Entspricht nicht der DV02 Datenstruktur, beherbergt aber Ansätze des BW-GP.
        /// </summary>
        public const string BW09Ertragswertverfahren = "BW09Ertragswertverfahren";
    }

    public static class DataElementsWerte
    {
        /// <summary>
        /// These are display texts for the two ArtWertpapier members. The second contains an umlaut
        /// and a space, so comparisons need the exact string.
        /// </summary>
        public const string WertpapiereDiskontpapiere = "Diskontpapiere";
        public const string WertpapiereUebrige = "Übrige Wertpapiere";
    }

	public static class Database
    {
        /// <summary>
        /// Takes its value from ApplicationIdentification.DataComponentId, "W0000213".
        /// </summary>
        public const string DataComponent = ApplicationIdentification.DataComponentId;
        public const string DataCategory = "Daten";
        public const string DefaultUser = "D_ER_WORKER";
        public const string Name = "D_ER_GES.MDF";
        public const string VersionComponentKey = "ER_Version";
        /// <summary>
        /// Versions are kept as strings, so "002" keeps its leading zeros. Compared as text, "002"
        /// and "2" differ.
        /// </summary>
        public const string CurrentVersion = "002";
        public const string DataComponentVersion = "5.0";
        public const string CurrentVersionToCompareWithDimitra = "ERBEX.0008.0001.0000";
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Dp", Justification = "Won't fix. Suppression is OK here.")]
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Dp", Justification = "Won't fix. Suppression is OK here.")]
        public const string DpSetupXml = "DPSetupDaten.xml";
    }

    public static class DefaultContextMenuConstants
    {
        public const string DefaultContextMenuControl = "DORVAFEN.Default.ContextMenu";       
    }

	/// <summary>
	/// Values count from None at 0 in declaration order, so Ertragswertverfahren is 20. Inserting a
	/// report type in the middle renumbers every later one, which matters wherever the integer is
	/// stored or passed on.
	/// </summary>
	public enum DORVAFENAuswertungType
    {
        None,
        Personen,
        GesamtlisteVermoegen,
        Nachlass,
        Reinwert,
		BearbeitungsstatusVermoegen,
        ZugewinnInput,
        ZugewinnAusgleichsanspruch,
        ErbschaftGegenstandszuordnung,
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "St", Justification = "Reviewed. Suppression is OK here.")]
        ErbStDetails,
        Erbschaftsteuer,
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "St", Justification = "Reviewed. Suppression is OK here.")]
        ErbStBelastungFreibetraege,
        PersZuwendungenUndBelastungen,
        SchenkungGegenstandszuordnung,
        SchenkDetails,
        Schenkungsteuer,
        SchenkungZuwendungen,
        SchenkungGesamtBelastung,
        BelastungsvergleichPlanungen,
        NachlassAnalyseHinweise,
        Ertragswertverfahren
    }

	/// <summary>
	/// None is 0 and the default, BerechneMitAuswertung is 1 and BerechneSilent is 2.
	/// </summary>
	public enum DORVAFENBerechnungsTask
	{
		None,
		BerechneMitAuswertung,
		BerechneSilent,
    }

    public static class DORVAFENDateFormatInfo
    {
        /// <summary>
        /// Format string for DBDate. Use with the methodes 'ToString' and 'ParseExact' on a DateTime object.
        /// </summary>
        public const string DBDate = "yyyyMMdd";

        /// <summary>
        /// Format string for DBDateTime. Use with the methodes 'ToString' and 'ParseExact' on a DateTime object.
        /// </summary>
        public const string DBDateTime = "yyyyMMddHHmm";
    }

	/// <summary>
	/// None is 0, and the four tasks follow as 1 to 4 by declaration order.
	/// </summary>
	public enum DORVAFENDialogTask
	{
		None,
		StarteEF,
		ErstelleEFListe,
		ErmittleEFSummen,
		ErstelleAuswertung,
    }

    /// <summary>
    /// Rates are whole percentages stored as int, so Steuersatz7 is 7. Integer division 7 / 100
    /// gives 0, so convert to decimal first: 7 / 100m gives 0.07. The members are not in ascending
    /// order, since Steuersatz20 to Steuersatz50 follow Steuersatz30.
    /// </summary>
    public static class ErbStListeSteuersaetze
    {
        public const int Steuersatz0 = 0;
        public const int Steuersatz7 = 7;
        public const int Steuersatz11 = 11;
        public const int Steuersatz15 = 15;
        public const int Steuersatz19 = 19;
        public const int Steuersatz23 = 23;
        public const int Steuersatz27 = 27;
        public const int Steuersatz30 = 30;
        public const int Steuersatz20 = 20;
        public const int Steuersatz25 = 25;
        public const int Steuersatz35 = 35;
        public const int Steuersatz40 = 40;
        public const int Steuersatz43 = 43;
        public const int Steuersatz50 = 50;
    }

	public static class DEInventoryKeys
	{
		public const string Default = "Torderel.DORVAFEN.DEProjectInventory";
    }

    /// <summary>
    /// Most template names are "VL" plus the DBTableName value plus ".htm": AnfangVM gives
    /// VLAnfangVM.htm and ZahlMitt gives VLZahlMitt.htm. Not all follow this, since
    /// Kapitalforderungen is "Forderung" yet its template is VLKapitalforderungen.htm, so each name
    /// stays spelled out rather than built.
    /// </summary>
    public static class HtmDataKeys
    {
        public const string VlAnfangVM = "VLAnfangVM.htm";
        public const string VlBetriebsvermoegen = "VLBetrieb.htm";
        public const string VlEdelmetalle = "VLEdelMtSt.htm";
        public const string VlErbfallkosten = "VLErbfallkosten.htm";
        public const string VlHausrat = "VLHausrat.htm";
        public const string VlHinzuRech = "VLHinzuRech.htm";
        public const string VlKostenGebuehren = "VLKostenGebuehren.htm";
        public const string VlRechte = "VLRechte.htm";
        public const string VlWertpapiere = "VLSonstWertPap.htm";
        public const string VlZahlungsmittel = "VLZahlMitt.htm";
        public const string VlKapitalforderungen = "VLKapitalforderungen.htm";
        public const string VlAndKoerperlGegenstaende = "VLAndKoerperlGegenstaende.htm";
        public const string VlVersicherungenRenten = "VLVersicherungenRenten.htm";
        public const string VlNiNoAnt = "VLNiNoAnt.htm";
        public const string VlLasten = "VLLasten.htm";
        public const string VlLandForst = "VLLandForst.htm";
        public const string VlAndereVermaechtnisse = "VLVermaechtnis.htm";
        public const string VlGegenlVerbindlichkeiten = "VLSchGegenleiVerbind.htm";
        public const string VlMittelbareGrundstSchenk = "VLMittGrundSch.htm";
        public const string VlSchSonstErwerb = "VLSchSonstErwerb.htm";
        public const string VlAuflagen = "VLAuflagen.htm";
        public const string VlPflichtteile = "VLPflichtteil.htm";
        public const string VlMehrfacheErwerbe = "VLMehrfacheErwerbe.htm";
        public const string VlSchVerpfWieNuLei = "VLSchVerpfWieNuLei.htm";
        public const string VlSonstigeErwerbeErbSt = "VLSonstigeErwerbeErbSt.htm";
        public const string VlVorerwerbe = "VLVorerwerbe.htm";
        public const string VlAntKapGNotiert = "VLAntKapGNotiert.htm";
        public const string VorlagePersonenliste = "VorlagePersonenListe.htm";
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Datei", Justification = "Won't fix. Suppression is OK here.")]
        public const string PreisIndexDatei = "Indexwerte.txt";
    }

	public static class IntegrationContextKeys
    {
        /// <summary>
        /// ClientGuid and ClientId both hold "ClientId", so they name the same context entry.
        /// </summary>
        public const string ClientGuid = "ClientId";
        public const string ActionId = "ActionId";
        public const string ComponentId = "ComponentKey";
        public const string ClientId = "ClientId";
        public const string DataPath = "DataPath";
        public const string ZMSDNumber = "ZMSDNumber";
        public const string ConsultantNumber = "ConsultantNumber";
        public const string ClientNumber = "ClientNumber";
        public const string SerialNumber = "SerialNumber";
        public const string IdBeratungsanlassIntern = "IdBeratungsanlassIntern";
        /// <summary>
        /// The key is spelled "ProgramNummer", unlike the member name. Matching uses this exact
        /// value, as with ComponentId ("ComponentKey") and FallBezeichnung ("FallBezAusf").
        /// </summary>
        public const string ProgramNumber = "ProgramNummer";
        public const string IdMandantIntern = "IdMandantIntern";
        public const string IdPlanfall = "IdPlanfall";
        public const string IsSzenario = "IsSzenario";
        public const string IdEigentuemer = "IdEigentuemer";        
        public const string CallSilent = "CallSilent";
        public const string MdtNachname = "MdtNachname";
        public const string MdtVorname = "MdtVorname";
        public const string FallBezeichnung = "FallBezAusf";
        public const string AppId = "AppId";
    }

    /// <summary>
    /// Most label texts end in a colon, but Einzelunternehmen, Personengesellschaft and
    /// SubstanzwertPersG carry none, so joining a label to a value cannot assume one.
    /// </summary>
    public static class LabelAustauschtexte
    {
        public const string AnteilVerwVermoegen = "Anteiliges Verwaltungsvermögen in %:";        
        public const string AnteilNettoVerwVermoegen = "Anteiliges Nettoverwaltungsvermögen:";        
        public const string Einzelunternehmen = "Einzelunternehmen, freiberufliche Praxis"; 
        public const string GemeinerWert = "Gemeiner Wert:";        
        public const string GesamthandVerm = "Gesamthandsvermögen:";
        public const string NettoVerwVermoegen = "Nettoverwaltungsvermögen:";
        public const string Personengesellschaft = "Personengesellschaft";
        /// <summary>
        /// Steuerwert holds the text for a self-determined value, while the plain "Steuerwert:"
        /// label sits under SteuerwertLuF.
        /// </summary>
        public const string Steuerwert = "selbst ermittelt (hat Vorrang):";
        public const string SteuerwertLuF = "Steuerwert:";
        public const string SubstanzwertEinzelU = "Substanzwert:";
        public const string SubstanzwertPersG = "Substanzwert der Gesellschaft";
        public const string Verkehrswert = "Verkehrswert:";        
        public const string VereinfachtesErtragswertEinzelU = "Vereinfachter Ertragswert des Einzelunternehmens:";
        public const string VereinfachtesErtragswertPersG = "Vereinfachter Ertragswert der Gesellschaft:";
        public const string VerwVermoegen = "Verwaltungsvermögen in %:";       
        public const string WertAnteil = "Wert des Anteils:";
    }

    public static class LockingApplicationPartIDs
    {
        public const int Application = 1;
    }

    public static class LockingClassifierParts
    {
        /// <summary>
        /// There are four classifier slots, Begriff1 to Begriff4, and two pairs share a slot.
        /// IdBeratungsanlass and SessionIdWithoutProductivity both use Begriff3, and ClientGuid and
        /// UserWithoutProductivity both use Begriff4. The same slot therefore carries different
        /// data depending on which pair a caller uses.
        /// </summary>
        public const string Unused1 = "Begriff1";
        public const string Unused2 = "Begriff2";
        public const string IdBeratungsanlass = "Begriff3";
        public const string ClientGuid = "Begriff4";
        public const string UserWithoutProductivity = "Begriff4";
        public const string SessionIdWithoutProductivity = "Begriff3";
    }

    public static class LockingConflictIDs
    {
        /// <summary>
        /// This value equals LockingApplicationPartIDs.Application at 1, but the two are separate
        /// constants, so one can change without the other.
        /// </summary>
        public const int Application2Application = 1;
    }

    public static class LockingLockKeys
    {
        public const string Default = "Lock";
    }

	public static class LueFallStateText
    {
        /// <summary>
        /// Both status texts start in lower case. An ordinal comparison against them must match
        /// case exactly.
        /// </summary>
        public const string InBearbeitung = "in Bearbeitung";
        public const string Abgeschlossen = "abgeschlossen";
    }

    public static class NukoRoles
    {
        /// <summary>
        /// Role codes are four-character strings, so leading zeros count: "0001" is not equal to
        /// "1".
        /// </summary>
        public const string Globalerechte = "0000";
        public const string Programmrechte = "0001";
    }
}
