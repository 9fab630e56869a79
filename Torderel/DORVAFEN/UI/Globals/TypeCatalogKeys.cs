/*
 * Lists the keys under which view and settings types are catalogued, so the code that registers a
 * type and the code that creates it by key use the same string. Almost every value is DORVAFEN.Type.
 * plus the constant's name. Entry step views follow the EF stems of WorkItemKeys, e.g. step
 * EFLasten has EFLastenErfassungView and EFLastenBewertungView here. The class sits in the Globals
 * namespace with the other key classes, so callers import it from there. Being const, the values
 * are copied into callers at build time.
 */
using System;

namespace Torderel.DORVAFEN.UI.Globals
{
	/// <summary>
	/// Each value must stay distinct, because two names with one string would address one catalogue
	/// entry.
	/// </summary>
	public static class TypeCatalogKeys
	{
		public const string AbfrageschritteView = "DORVAFEN.Type.AbfrageschritteView";
		/// <summary>
		/// The only value outside the DORVAFEN.Type. scheme: it has a Torderel.DORVAFEN.UI. prefix and a
		/// Settings suffix, and its spelling differs from the constant name, so it must be copied
		/// exactly rather than built from the name.
		/// </summary>
		public const string BeratungsanlassNeuSmartPartSettings = "Torderel.DORVAFEN.UI.BeratugsanlassNeu.Settings";
		public const string BearbeitungsstatusToolWindowView = "DORVAFEN.Type.BearbeitungsstatusToolWindowView";
		public const string BeratungsanlassNeuView = "DORVAFEN.Type.BeratungsanlassNeuView";
		public const string HinweisAltdatenView = "DORVAFEN.Type.HinweisAltdatenView";
		public const string NavigationView = "DORVAFEN.Type.NavigationView";
		public const string PersonDialogView = "DORVAFEN.Type.PersonDialogView";
		public const string PersonBearbeitenSmartpart = "DORVAFEN.Type.PersonBearbeitenSmartpart";
		/// <summary>
		/// The three QuotenPersonen constant names leave out View, but their values end in View,
		/// e.g. QuotenPersonenListe is DORVAFEN.Type.QuotenPersonenListeView.
		/// </summary>
		public const string QuotenPersonenParentelPanel = "DORVAFEN.Type.QuotenPersonenParentelPanelView";
		public const string QuotenPersonenView = "DORVAFEN.Type.QuotenPersonenView";
		public const string QuotenPersonenListe = "DORVAFEN.Type.QuotenPersonenListeView";
		public const string StartPageView = "DORVAFEN.Type.StartPageView";
		/// <summary>
		/// Most entry steps have an ErfassungView. Some also have a BewertungView, e.g.
		/// EFAndVermaechtnisse, EFGrundvermoegen, EFKapitalforderungen, EFLasten,
		/// EFMittelbareGrundstSchenk, EFVersicherungenRenten and EFWertpapiere.
		/// </summary>
		public const string EFAllgemeinView = "DORVAFEN.Type.EFAllgemeinView";
		public const string EFAndKoerperlGegenstaendeErfassungView = "DORVAFEN.Type.EFAndKoerperlGegenstaendeErfassungView";
		public const string EFAndVermaechtnisseErfassungView = "DORVAFEN.Type.EFAndVermaechtnisseErfassungView";
		public const string EFAndVermaechtnisseBewertungView = "DORVAFEN.Type.EFAndVermaechtnisseBewertungView";
		public const string EFAnfangsvermoegenErfassungView = "DORVAFEN.Type.EFAnfangsvermoegenErfassungView";
		public const string EFAuflagenErfassungView = "DORVAFEN.Type.EFAuflagenErfassungView";
		public const string EFBesAufwendungenErfassungView = "DORVAFEN.Type.EFBesAufwendungenErfassungView";
		public const string EFBetriebsvermoegenErfassungView = "DORVAFEN.Type.EFBetriebsvermoegenErfassungView";
		public const string EFEdelmetalleErfassungView = "DORVAFEN.Type.EFEdelmetalleErfassungView";
		public const string EFErbfallkostenErfassungView = "DORVAFEN.Type.EFErbfallkostenErfassungView";
        /// <summary>
        /// Ertragswertverfahren views come in four forms: base, Eu, Kapges and PersGes, none with
        /// Erfassung in the name; the same four forms repeat below with an EFNiNoAnt prefix.
        /// </summary>
        public const string EFErtragswertverfahrenView = "DORVAFEN.Type.EFErtragswertverfahrenView";
        public const string EFErtragswertverfahrenEuView = "DORVAFEN.Type.EFErtragswertverfahrenEuView";
	    public const string EFErtragswertverfahrenKapgesView = "DORVAFEN.Type.EFErtragswertverfahrenKapgesView";
	    public const string EFErtragswertverfahrenPersGesView = "DORVAFEN.Type.EFErtragswertverfahrenPersGesView";
	    public const string EFGegenlVerbindlichkeitenErfassungView = "DORVAFEN.Type.EFGegenlVerbindlichkeitenErfassungView";
		public const string EFGrundvermoegenErfassungView = "DORVAFEN.Type.EFGrundvermoegenErfassungView";
		public const string EFGrundvermoegenBewertungView = "DORVAFEN.Type.EFGrundvermoegenBewertungView";
		public const string EFHausratErfassungView = "DORVAFEN.Type.EFHausratErfassungView";
		public const string EFHinzurechnungenErfassungView = "DORVAFEN.Type.EFHinzurechnungenErfassungView";
        public const string EFKostenGebuehrenErfassungView = "DORVAFEN.Type.EFKostenGebuehrenErfassungView";
        public const string EFKapitalforderungenErfassungView = "DORVAFEN.Type.EFKapitalforderungenErfassungView";
		public const string EFKapitalforderungenBewertungView = "DORVAFEN.Type.EFKapitalforderungenBewertungView";
		public const string EFLandForstErfassungView = "DORVAFEN.Type.EFLandForstErfassungView";
		public const string EFLastenBewertungView = "DORVAFEN.Type.EFLastenBewertungView";
		public const string EFLastenErfassungView = "DORVAFEN.Type.EFLastenErfassungView";
		/// <summary>
		/// The matching step keys in WorkItemKeys, EFMehrfacheErwerbe and EFVorerwerbe, drop EF
		/// from their values, while these view values keep it.
		/// </summary>
		public const string EFMehrfacheErwerbeErfassungView = "DORVAFEN.Type.EFMehrfacheErwerbeErfassungView";
		public const string EFMittelbareGrundstSchenkErfassungView = "DORVAFEN.Type.EFMittelbareGrundstSchenkErfassungView";
		public const string EFMittelbareGrundstSchenkBewertungView = "DORVAFEN.Type.EFMittelbareGrundstSchenkBewertungView";
		public const string EFNiNoAntErfassungView = "DORVAFEN.Type.EFNiNoAntErfassungView";
	    /// <summary>
	    /// The same four Ertragswertverfahren forms as above, for EFNiNoAnt.
	    /// </summary>
	    public const string EFNiNoAntErtragswertverfahrenView = "DORVAFEN.Type.EFNiNoAntErtragswertverfahrenView";
	    public const string EFNiNoAntErtragswertverfahrenEuView = "DORVAFEN.Type.EFNiNoAntErtragswertverfahrenEuView";
	    public const string EFNiNoAntErtragswertverfahrenKapgesView = "DORVAFEN.Type.EFNiNoAntErtragswertverfahrenKapgesView";
	    public const string EFNiNoAntErtragswertverfahrenPersGesView = "DORVAFEN.Type.EFNiNoAntErtragswertverfahrenPersGesView";
        public const string EFNiessbrauchWohnrechtErfassungView = "DORVAFEN.Type.EFNiessbrauchWohnrechtErfassungView";
		public const string EFNotierteAnteileErfassungView = "DORVAFEN.Type.EFNotierteAnteileErfassungView";
		public const string EFPflichtteileErfassungView = "DORVAFEN.Type.EFPflichtteileErfassungView";
		public const string EFRechteErfassungView = "DORVAFEN.Type.EFRechteErfassungView";
		public const string EFSchuldenErfassungView = "DORVAFEN.Type.EFSchuldenErfassungView";
		public const string EFSonstigeErwerbeErfassungView = "DORVAFEN.Type.EFSonstigeErwerbeErfassungView";
		/// <summary>
		/// EFSonstigeErwerbe and EFSonstigeErwerbeErbSt are separate views, and WorkItemKeys has
		/// separate step keys for each.
		/// </summary>
		public const string EFSonstigeErwerbeErbStErfassungView = "DORVAFEN.Type.EFSonstigeErwerbeErbStErfassungView";
		public const string EFVerpflAusWiederkLeistungenErfassungView = "DORVAFEN.Type.EFVerpflAusWiederkLeistungenErfassungView";
		public const string EFVersicherungenRentenErfassungView = "DORVAFEN.Type.EFVersicherungenRentenErfassungView";
		public const string EFVersicherungenRentenBewertungView = "DORVAFEN.Type.EFVersicherungenRentenBewertungView";
		public const string EFVorerwerbeErfassungView = "DORVAFEN.Type.EFVorerwerbeErfassungView";
		public const string EFWertpapiereErfassungView = "DORVAFEN.Type.EFWertpapiereErfassungView";
		public const string EFWertpapiereBewertungView = "DORVAFEN.Type.EFWertpapiereBewertungView";
		public const string EFZahlungsmittelErfassungView = "DORVAFEN.Type.EFZahlungsmittelErfassungView";
		/// <summary>
		/// The Beg13ab views are one main view plus one view each for Allgemeines,
		/// Alterversorgungsvermoegen, Verwaltungsvermoegen, Auswertung, Schulden and
		/// Sonderbetriebsvermoegen. They share the Beg13ab stem with
		/// WorkItemKeys.Beg13abUnternehmensVermEUGmbH and
		/// Workspaces.Beg13abUnternehmensVermEUGmbHTabWorkspace.
		/// </summary>
		public const string Beg13abView = "DORVAFEN.Type.Beg13abView";
		public const string Beg13abAllgemeinesView = "DORVAFEN.Type.Beg13abAllgemeinesView";
		public const string Beg13abAlterversorgungsvermoegenView = "DORVAFEN.Type.Beg13abAlterversorgungsvermoegenView";
		public const string Beg13abVerwaltungsvermoegenView = "DORVAFEN.Type.Beg13abVerwaltungsvermoegenView";
		public const string Beg13abAuswertungView = "DORVAFEN.Type.Beg13abAuswertungView";
		public const string Beg13abSchuldenView = "DORVAFEN.Type.Beg13abSchuldenView";
		public const string Beg13abSonderbetriebsvermoegenView = "DORVAFEN.Type.Beg13abSonderbetriebsvermoegenView";
    }
}
