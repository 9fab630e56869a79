namespace Torderel.DORVAFEN.UI.Globals
{
    /// <summary>
    /// Constant strings for SmartPart keys and names.
    /// </summary>
    public static class SmartPartKeys
    {
        /// <summary>
        /// Key for the ToolWindow BearbeitungsstatusView.
        /// </summary>
        public const string BearbeitungsstatusToolWindowView = "DORVAFEN.View.BearbeitungsstatusToolWindow";

        /// <summary>
        /// Key for the SmartPart, WorkItem and service of the BeratungsanlassNeu.
        /// </summary>
        public const string BeratungsanlassNeuView = "DORVAFEN.View.BeratugsanlassNeu";

        /// <summary>
        /// Key for the SmartPart, WorkItem and service of the ExpStart.
        /// </summary>
        public const string ExpStartView = "Torderel.DORVAFEN.ExpStartView";

        /// <summary>
        /// Key for the SmartPart, WorkItem and service of the StartView.
        /// </summary>
        public const string StartPageView = "DORVAFEN.Type.StartPageView";

        /// <summary>
        /// Schlüssel für SmartPart EFAllgemeinView  
        /// </summary>
        public const string EFAllgemeinView = "DORVAFEN.View.EFAllgemein";

        /// <summary>
        /// Schlüssel für SmartPart EFAndKoerperlGegenstaendeErfassungView  
        /// </summary>
        public const string EFAndKoerperlGegenstaendeErfassungView = "DORVAFEN.Type.EFAndKoerperlGegenstaendeErfassungView";

        /// <summary>
        /// Schluessel fuer <see cref="EFAndVermaechtnisseErfassungView"/>.
        /// </summary>
        public const string EFAndVermaechtnisseErfassungView = "DORVAFEN.Type.EFAndVermaechtnisseErfassungView";

        /// <summary>
        /// Schluessel fuer <see cref="EFAndVermaechtnisseBewertungView"/>.
        /// </summary>
        public const string EFAndVermaechtnisseBewertungView = "DORVAFEN.Type.EFAndVermaechtnisseBewertungView";

        /// <summary>
        /// Schlüssel für SmartPart EFAnfangsvermoegenErfassungView  
        /// </summary>
        public const string EFAnfangsvermoegenErfassungView = "DORVAFEN.Type.EFAnfangsvermoegenErfassungView";

        /// <summary>
        /// Schlüssel für SmartPart EFAuflagenErfassungView  
        /// </summary>
        public const string EFAuflagenErfassungView = "DORVAFEN.Type.EFAuflagenErfassungView";

        /// <summary>
        /// Schlüssel für SmartPart EFBesAufwendungenErfassungView  
        /// </summary>
        public const string EFBesAufwendungenErfassungView = "DORVAFEN.Type.EFBesAufwendungenErfassungView";

        /// <summary>
        /// Schlüssel für SmartPart EFBetriebsvermoegenErfassungView  
        /// </summary>
        public const string EFBetriebsvermoegenErfassungView = "DORVAFEN.Type.EFBetriebsvermoegenErfassungView";

        /// <summary>
        /// Schlüssel für SmartPart EFBetriebsvermoegenBewertungView  
        /// </summary>
        public const string EFBetriebsvermoegenBewertungView = "DORVAFEN.Type.EFErtragswertverfahrenView";

        /// <summary>
        /// Schlüssel für SmartPart EFEdelmetalleErfassungView  
        /// </summary>
        public const string EFEdelmetalleErfassungView = "DORVAFEN.Type.EFEdelmetalleErfassungView";
        
        /// <summary>
        /// Schlüssel für SmartPart EFErbfallkostenErfassungView  
        /// </summary>
        public const string EFErbfallkostenErfassungView = "DORVAFEN.Type.EFErbfallkostenErfassungView";

        /// <summary>
        /// Schlüssel für SmartPart EFGegenlVerbindlichkeitenErfassungView  
        /// </summary>
        public const string EFGegenlVerbindlichkeitenErfassungView = "DORVAFEN.Type.EFGegenlVerbindlichkeitenErfassungView";
        
        /// <summary>
        /// Schlüssel für SmartPart EFGrundvermoegenErfassungView  
        /// </summary>
        public const string EFGrundvermoegenErfassungView = "DORVAFEN.Type.EFGrundvermoegenErfassungView";
        
        /// <summary>
        /// Schlüssel für SmartPart EFGrundvermoegenBewertungView  
        /// </summary>
        public const string EFGrundvermoegenBewertungView = "DORVAFEN.Type.EFGrundvermoegenBewertungView";

        /// <summary>
        /// Schlüssel für SmartPart EFHausratErfassungView  
        /// </summary>
        public const string EFHausratErfassungView = "DORVAFEN.Type.EFHausratErfassungView";

        /// <summary>
        /// Schlüssel für SmartPart EFHinzurechnungenErfassungView  
        /// </summary>
        public const string EFHinzurechnungenErfassungView = "DORVAFEN.Type.EFHinzurechnungenErfassungView";
        
        /// <summary>
        /// Schlüssel für SmartPart EFKapitalforderungenErfassungView  
        /// </summary>
        public const string EFKapitalforderungenErfassungView = "DORVAFEN.Type.EFKapitalforderungenErfassungView";
        
        /// <summary>
        /// Schlüssel für SmartPart EFKapitalforderungenBewertungView  
        /// </summary>
        public const string EFKapitalforderungenBewertungView = "DORVAFEN.Type.EFKapitalforderungenBewertungView";
        
        /// <summary>
        /// Schlüssel für SmartPart EFKostenGebuehrenErfassungView  
        /// </summary>
        public const string EFKostenGebuehrenErfassungView = "DORVAFEN.Type.EFKostenGebuehrenErfassungView";

        /// <summary>
        /// Schlüssel für SmartPart EFLastenErfassungView  
        /// </summary>
        public const string EFLastenErfassungView = "DORVAFEN.Type.EFLastenErfassungView";
        
        /// <summary>
        /// Schlüssel für SmartPart EFLandForstErfassungView  
        /// </summary>
        public const string EFLandForstErfassungView = "DORVAFEN.Type.EFLandForstErfassungView";

        /// <summary>
        /// Schlüssel für SmartPart EFMehrfacheErwerbeErfassungView  
        /// </summary>
        public const string EFMehrfacheErwerbeErfassungView = "DORVAFEN.Type.EFMehrfacheErwerbeErfassungView";
        
        /// <summary>
        /// Schlüssel für SmartPart EFMittelbareGrundstSchenkErfassungView  
        /// </summary>
        public const string EFMittelbareGrundstSchenkErfassungView = "DORVAFEN.Type.EFMittelbareGrundstSchenkErfassungView";

        /// <summary>
        /// Schlüssel für SmartPart EFMittelbareGrundstSchenkBewertungView  
        /// </summary>
        public const string EFMittelbareGrundstSchenkBewertungView = "DORVAFEN.Type.EFMittelbareGrundstSchenkBewertungView";

        /// <summary>
        /// Schlüssel für SmartPart EFNotierteAnteileErfassungView  
        /// </summary>
        public const string EFNotierteAnteileErfassungView = "DORVAFEN.Type.EFNotierteAnteileErfassungView";

        /// <summary>
        /// Schlüssel für SmartPart EFNiNoAntErfassungView  
        /// </summary>
        public const string EFNiNoAntErfassungView = "DORVAFEN.Type.EFNiNoAntErfassungView";
        
        /// <summary>
        /// Schlüssel für SmartPart EFNiNoAntBewertungView  
        /// </summary>
        public const string EFNiNoAntBewertungView = "DORVAFEN.Type.EFErtragswertverfahrenView";

        /// <summary>
        /// Schlüssel für SmartPart EFNiessbrauchWohnrechtErfassungView.
        /// </summary>
        public const string EFNiessbrauchWohnrechtErfassungView = "DORVAFEN.Type.EFNiessbrauchWohnrechtErfassungView";

        /// <summary>
        /// Schlüssel für SmartPart EFPflichtteileErfassungView.
        /// </summary>
        public const string EFPflichtteileErfassungView = "DORVAFEN.Type.EFPflichtteileErfassungView";

        /// <summary>
        /// Schlüssel für SmartPart EFRechteErfassungView.
        /// </summary>
        public const string EFRechteErfassungView = "DORVAFEN.Type.EFRechteErfassungView";

        /// <summary>
        /// Schlüssel für SmartPart EFSchuldenErfassungView  
        /// </summary>
        public const string EFSchuldenErfassungView = "DORVAFEN.Type.EFSchuldenErfassungView";
        
        /// <summary>
        /// Schlüssel für SmartPart EFSonstigeErwerbeErfassungView  
        /// </summary>
        public const string EFSonstigeErwerbeErfassungView = "DORVAFEN.Type.EFSonstigeErwerbeErfassungView";

        /// <summary>
        /// Schlüssel für SmartPart EFSonstigeErwerbeErbStErfassungView
        /// </summary>
        public const string EFSonstigeErwerbeErbStErfassungView = "DORVAFEN.Type.EFSonstigeErwerbeErbStErfassungView";

        /// <summary>
        /// Schlüssel für SmartPart EFVerpflAusWiederkLeistungenErfassungView  
        /// </summary>
        public const string EFVerpflAusWiederkLeistungenErfassungView = "DORVAFEN.Type.EFVerpflAusWiederkLeistungenErfassungView";

        /// <summary>
        /// Schlüssel für SmartPart EFVersicherungenRentenErfassungView  
        /// </summary>
        public const string EFVersicherungenRentenErfassungView = "DORVAFEN.Type.EFVersicherungenRentenErfassungView";

        /// <summary>
        /// Schlüssel für SmartPart EFVersicherungenRentenBewertungView  
        /// </summary>
        public const string EFVersicherungenRentenBewertungView = "DORVAFEN.Type.EFVersicherungenRentenBewertungView";

        /// <summary>
        /// Schlüssel für SmartPart EFVorerwerbeErfassungView  
        /// </summary>
        public const string EFVorerwerbeErfassungView = "DORVAFEN.Type.EFVorerwerbeErfassungView";

        /// <summary>
        /// Schlüssel für SmartPart EFWertpapiereErfassungView  
        /// </summary>
        public const string EFWertpapiereErfassungView = "DORVAFEN.Type.EFWertpapiereErfassungView";

        /// <summary>
        /// Schlüssel für SmartPart EFWertpapiereBewertungView  
        /// </summary>
        public const string EFWertpapiereBewertungView = "DORVAFEN.Type.EFWertpapiereBewertungView";

        /// <summary>
        /// Schlüssel für SmartPart EFZahlungsmittelErfassungView  
        /// </summary>
        public const string EFZahlungsmittelErfassungView = "DORVAFEN.Type.EFZahlungsmittelErfassungView";
        
        /// <summary>
        /// Schlüssel für SmartPart Beg13abView
        /// </summary>
        public const string Beg13abView = "DORVAFEN.Type.Beg13abView";

        /// <summary>
        /// Schlüssel für SmartPart Beg13abAllgemeinesView
        /// </summary>
        public const string Beg13abAllgemeinesView = "DORVAFEN.Type.Beg13abAllgemeinesView";

        /// <summary>
        /// Schlüssel für SmartPart Beg13abAlterversorgungsvermoegenView
        /// </summary>
        public const string Beg13abAlterversorgungsvermoegenView = "DORVAFEN.Type.Beg13abAlterversorgungsvermoegenView";

        /// <summary>
        /// Schlüssel für SmartPart Beg13abVerwaltungsvermoegenView
        /// </summary>
        public const string Beg13abVerwaltungsvermoegenView = "DORVAFEN.Type.Beg13abVerwaltungsvermoegenView";

        /// <summary>
        /// Schlüssel für SmartPart Beg13abAuswertungView
        /// </summary>
        public const string Beg13abAuswertungView = "DORVAFEN.Type.Beg13abAuswertungView";

        /// <summary>
        /// Schlüssel für SmartPart Beg13abSchuldenView
        /// </summary>
        public const string Beg13abSchuldenView = "DORVAFEN.Type.Beg13abSchuldenView";

        /// <summary>
        /// Schlüssel für SmartPart Beg13abSonderbetriebsvermoegenView
        /// </summary>
        public const string Beg13abSonderbetriebsvermoegenView = "DORVAFEN.Type.Beg13abSonderbetriebsvermoegenView";
    }
}
