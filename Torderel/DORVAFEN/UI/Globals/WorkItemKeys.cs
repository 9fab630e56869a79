/*
 * Gives each workflow step one shared key, so the side that registers a step and the side that
 * looks it up or links it to a parent must both use the same constant. Values share the
 * DORVAFEN.Workflow. prefix. The Auswertung group covers the evaluation steps, and the EF group covers
 * the entry steps for each kind of asset or charge. Most EF steps have view keys with the same
 * stem in TypeCatalogKeys. Because the values are const strings, callers hold copies, so a changed
 * value must be rebuilt into every assembly that uses it.
 */
namespace Torderel.DORVAFEN.UI.Globals
{
	/// <summary>
	/// Constant names of workitems. Key used for builder registration value and hooking up of child /parent workitem relationships.
	/// </summary>
	public static class WorkItemKeys
	{
		/// <summary>
		/// Pairs by name with TypeCatalogKeys.AbfrageschritteView.
		/// </summary>
		public const string AbfrageschritteWorkItem = "DORVAFEN.Workflow.Abfrageschritte";

		#region Auswertungs Workitem
		/// <summary>
		/// The values drop the Auswertung part of the constant name, e.g. AuswertungErbSt is
		/// DORVAFEN.Workflow.ErbSt, so the key string is not the constant's name; refer to the constant
		/// rather than building the string.
		/// </summary>
		public const string AuswertungNachlass = "DORVAFEN.Workflow.Nachlass";
		public const string AuswertungReinwert = "DORVAFEN.Workflow.Reinwert";
		public const string AuswertungErtragswert = "DORVAFEN.Workflow.Ertragswert";
		public const string AuswertungDiskontpapiere = "DORVAFEN.Workflow.Diskontpapiere";
		public const string AuswertungErbSt = "DORVAFEN.Workflow.ErbSt";
		public const string AuswertungSchSt = "DORVAFEN.Workflow.SchSt";
		public const string AuswertungPersZuwendBelast = "DORVAFEN.Workflow.PersZuwendBelast";
		public const string AuswertungZugewinn = "DORVAFEN.Workflow.Zugewinn";
		public const string AuswertungNachlassAnalyse = "DORVAFEN.Workflow.NachlassAnalyse";
		public const string AuswertungSchenkBelast = "DORVAFEN.Workflow.SchenkBelast";
		public const string AuswertungErbStBelast = "DORVAFEN.Workflow.ErbStBelast";
		public const string AuswertungBelastungsvergleichPlanungen = "DORVAFEN.Workflow.BelastungvergleichPlanungen";
		#endregion
		/// <summary>
		/// ExpStart and ExpStartWorkItem hold the same string, so either name reaches the same
		/// registration; changing one without the other would split them into two keys.
		/// </summary>
		public const string ExpStart = "DORVAFEN.Workflow.ExpStart";
		public const string ExpStartWorkItem = "DORVAFEN.Workflow.ExpStart";
		public const string HinweisAltdatenWorkItem = "DORVAFEN.Workflow.HinweisAltdaten";
		public const string PersonDialog = "DORVAFEN.Workflow.PersonDialog";
		public const string StartPage = "DORVAFEN.Workflow.Startpage";
		public const string StartExpertisenErstellung = "DORVAFEN.Workflow.StartExpertisenerstellung";
		/// <summary>
		/// Most entry step values are DORVAFEN.Workflow. plus the constant name, e.g. EFLasten is
		/// DORVAFEN.Workflow.EFLasten, but EFMehrfacheErwerbe and EFVorerwerbe drop the EF part in their
		/// values.
		/// </summary>
		public const string EFAllgemein = "DORVAFEN.Workflow.EFAllgemein";
		public const string EFAndKoerperlGegenstaende = "DORVAFEN.Workflow.EFAndKoerperlGegenstaende";
		public const string EFAndVermaechtnisse = "DORVAFEN.Workflow.EFAndVermaechtnisse";
		public const string EFAnfangsvermoegen = "DORVAFEN.Workflow.EFAnfangsvermoegen";
		public const string EFAuflagen = "DORVAFEN.Workflow.EFAuflagen";
		public const string EFBesAufwendungen = "DORVAFEN.Workflow.EFBesAufwendungen";
		public const string EFBetriebsvermoegen = "DORVAFEN.Workflow.EFBetriebsvermoegen";
		public const string EFEdelmetalle = "DORVAFEN.Workflow.EFEdelmetalle";
		public const string EFErbfallkosten = "DORVAFEN.Workflow.EFErbfallkosten";
		public const string EFGrundvermoegen = "DORVAFEN.Workflow.EFGrundvermoegen";
		public const string EFGegenlVerbindlichkeiten = "DORVAFEN.Workflow.EFGegenlVerbindlichkeiten";
		public const string EFHausrat = "DORVAFEN.Workflow.EFHausrat";
		public const string EFHinzurechnungen = "DORVAFEN.Workflow.EFHinzurechnungen";
		public const string EFKapitalforderungen = "DORVAFEN.Workflow.EFKapitalforderungen";
		public const string EFKostenGebuehren = "DORVAFEN.Workflow.EFKostenGebuehren";
		public const string EFLandForst = "DORVAFEN.Workflow.EFLandForst";
		public const string EFLasten = "DORVAFEN.Workflow.EFLasten";
		public const string EFMehrfacheErwerbe = "DORVAFEN.Workflow.MehrfacheErwerbe";
		public const string EFMittelbareGrundstSchenk = "DORVAFEN.Workflow.EFMittelbareGrundstSchenk";
		public const string EFNotierteAnteile = "DORVAFEN.Workflow.EFNotierteAnteile";
		public const string EFNiNoAnt = "DORVAFEN.Workflow.EFNiNoAnt";
		public const string EFNiessbrauchWohnrecht = "DORVAFEN.Workflow.EFNiessbrauchWohnrecht";
		public const string EFPflichtteile = "DORVAFEN.Workflow.EFPflichtteile";
		public const string EFRechte = "DORVAFEN.Workflow.EFRechte";
		public const string EFSchulden = "DORVAFEN.Workflow.EFSchulden";
		public const string EFSonstigeErwerbe = "DORVAFEN.Workflow.EFSonstigeErwerbe";
		public const string EFSonstigeErwerbeErbSt = "DORVAFEN.Workflow.EFSonstigeErwerbeErbSt";
		public const string EFVersicherungenRenten = "DORVAFEN.Workflow.EFVersicherungenRenten";
		public const string EFVerpflAusWiederkLeistungen = "DORVAFEN.Workflow.EFVerpflAusWiederkLeistungen";
		public const string EFVorerwerbe = "DORVAFEN.Workflow.Vorerwerbe";
		public const string EFWertpapiere = "DORVAFEN.Workflow.EFWertpapiere";
		public const string EFZahlungsmittel = "DORVAFEN.Workflow.EFZahlungsmittel";
		/// <summary>
		/// The same Beg13ab step also has a workspace name in Workspaces and several Beg13ab view
		/// keys in TypeCatalogKeys.
		/// </summary>
		public const string Beg13abUnternehmensVermEUGmbH = "DORVAFEN.Workflow.Beg13abUnternehmensVermEUGmbH";

	}
}
