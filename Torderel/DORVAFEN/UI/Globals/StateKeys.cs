namespace Torderel.DORVAFEN.UI.Globals
{
    /// <summary>
    /// Constant strings for state keys.
    /// </summary>
    public static class StateKeys
    {
        /// <summary>
        /// Key for the WorkItem State, containing the Object ABFRAGESCHRITTE.
        /// </summary>
        public const string Abfrageschritte = "DORVAFEN.State.Abfrageschritte";

        /// <summary>
        /// Key for the WorkItem State, containing the Titel for Abfrageschritte.
        /// </summary>
        public const string AbfrageschritteTitel = "DORVAFEN.State.AbfrageschritteTitel";

        /// <summary>
        /// Key for the WorkItem State, containing the StartHtml for Abfrageschritte.
        /// </summary>
        public const string AbfrageschritteStartHtml = "DORVAFEN.State.AbfrageschritteStartHtml";

        /// <summary>
        /// Key for the WorkItem State, containing the Helpcontext for Abfrageschritte.
        /// </summary>
        public const string AbfrageschritteHelpContext = "DORVAFEN.State.AbfrageschritteHelpContext";

        /// <summary>
        /// Key for the WorkItem State, containing the BreadcrumbData for Abfrageschritte.
        /// </summary>
        public const string AbfrageschritteBreadcrumbData = "DORVAFEN.State.AbfrageschritteBreadcrumbData";

        /// <summary>
        /// Key for BearbeitungsstatusToolWindow containing the object of BACKGROUNDPROCESS.
        /// </summary>
        public const string BearbeitungsstatusToolWindowMaskenDaten = "DORVAFEN.State.BearbeitungsstatusToolWindowMaskenDaten";

        /// <summary>
        /// Key for the BeratungsanlassNeu CommunicationObject in the WorkItem State.
        /// </summary>
        public const string BeratungsanlassNeuCommunication = "DORVAFEN.State.BeratungsanlassNeuCommunication";

        /// <summary>
        /// Key for the BeratungsanlassNeu MaskenDaten in the WorkItem State.
        /// </summary>
        public const string BeratungsanlassNeuMaskenDaten = "DORVAFEN.State.BeratungsanlassNeuMaskenDaten";

        /// <summary>
        /// Key for the IdBeratungsanlass in the WorkItem State.
        /// </summary>
        public const string CheckIdBeratungsanlass = "DORVAFEN.State.CheckIdBeratungsanlass";

        /// <summary>
        /// Key for the SaveOk in the WorkItem State.
        /// </summary>
        public const string CheckBeratungsanlassAngaben = "DORVAFEN.State.CheckBeratungsanlassAngaben";

        /// <summary>
        /// Schlüssel im Status vom WorkItem für Abfrage ob die EF geschlossen werden kann.
        /// </summary>
        public const string EFSchliessenErlaubt = "DORVAFEN.State.EFSchliessenErlaubt";
        
        /// <summary>
        /// Key for the EnabledOkButton in the WorkItem State.
        /// </summary>
        public const string EnableBeratungsanlassNeuOkButton = "DORVAFEN.State.EnableBeratungsanlassNeuOkButton";

        /// <summary>
        /// Key for the HinweisAltdaten MaskenDaten in the WorkItem State.
        /// </summary>
        public const string HinweisAltdatenMaskenDaten = "DORVAFEN.State.HinweisAltdatenMaskenDaten";

        /// <summary>
        /// Key for the SaveMode in the WorkItem State.
        /// </summary>
        public const string SaveMaskenDatenBeratungsanlass = "DORVAFEN.State.SaveMaskenDatenBeratungsanlass";

        /// <summary>
        /// Key for the WorkItem State, containing the Smartparttitle.
        /// </summary>
        public const string SmartPartTitel = "DORVAFEN.State.SmartPartTitel";

        /// <summary>
        /// Key für StartPage
        /// </summary>
        public const string StartPage = "DORVAFEN.State.StartPage";

        /// <summary>
        /// Key für StartPageContent
        /// </summary>
        public const string StartPageContent = "DORVAFEN.State.StartPageContent";

        /// <summary>
        /// Key für UserTempWorkingDirectory
        /// </summary>
        public const string UserTempWorkingDirectory = "DORVAFEN.State.UserTempWorkingDirectory";

        /// <summary>
        /// Schlüssel für Allgemeine Eingaben (ISAK0200.xml) im Status vom WorkItem
        /// </summary>
        public const string EFAllgemeinMaskenDaten = "DORVAFEN.State.EFAllgemeinMaskenDaten";

        /// <summary>
        /// Schlüssel für den Schuldenbaum im Status vom WorkItem
        /// </summary>
        public const string EFAllgemeinSchulden = "DORVAFEN.State.EFAllgemeinSchulden";

        /// <summary>
        /// Schlüssel für den View vom WorkItem
        /// </summary>
        public const string EFAllgemeinTabErfassung = "DORVAFEN.State.EFAllgemeinTabErfassung";

        /// <summary>
        /// Schlüssel für den View vom WorkItem
        /// </summary>
        public const string EFAllgemeinTabBewertung = "DORVAFEN.State.EFAllgemeinTabBewertung";

        /// <summary>
        /// Schlüssel für Andere körperl. Gegenstände im Status vom WorkItem der Erfassung
        /// </summary>
        public const string EFAndKoerperlGegenstaendeErfassungMaskenDaten = "DORVAFEN.State.EFAndKoerperlGegenstaendeErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für Andere körperl. Gegenstände im Status vom WorkItem der Liste
        /// </summary>
        public const string EFAndKoerperlGegenstaendeListeMaskenDaten = "DORVAFEN.State.EFAndKoerperlGegenstaendeListeMaskenDaten";

        /// <summary>
        /// Schlüssel fuer <see cref="EFAndVermaechtnisseErfassungView"/> im Status vom WorkItem der Erfassung.
        /// </summary>
        public const string EFAndVermaechtnisseErfassungMaskenDaten = "DORVAFEN.State.EFAndVermaechtnisseErfassungMaskenDaten";
        
        /// <summary>
        /// Schlüssel fuer AndereVermaechtnisse im Status des WorkItems der Liste
        /// </summary>
        public const string EFAndVermaechtnisseListeMaskenDaten = "DORVAFEN.State.EFAndVermaechtnisseListeMaskenDaten";
        
        /// <summary>
        /// Liste aller Personen der AndereVermaechtnisseListe im State
        /// </summary>
        public const string EFAndVermaechtnisseErfassungPersonenListe = "DORVAFEN.State.EFAndVermaechtnissePersonenListe";

        /// <summary>
        /// Schlüssel für Anfangsvermögen im Status vom WorkItem der Erfassung
        /// </summary>
        public const string EFAnfangsvermoegenErfassungMaskenDaten = "DORVAFEN.State.EFAnfangsvermoegenErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für Anfangsvermögen im Status vom WorkItem der Liste
        /// </summary>
        public const string EFAnfangsvermoegenListeMaskenDaten = "DORVAFEN.State.EFAnfangsvermoegenListeMaskenDaten";

        /// <summary>
        /// Schlüssel für Auflagen im Status vom WorkItem der Erfassung
        /// </summary>
        public const string EFAuflagenErfassungMaskenDaten = "DORVAFEN.State.EFAuflagenErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für Auflagen im Status vom WorkItem der Liste
        /// </summary>
        public const string EFAuflagenListeMaskenDaten = "DORVAFEN.State.EFAuflagenListeMaskenDaten";

        /// <summary>
        /// Liste aller Personen der AuflagenListe im State
        /// </summary>
        public const string EFAuflagenErfassungPersonenListe = "DORVAFEN.State.EFAuflagenPersonenDaten";

        /// <summary>
        /// Schlüssel für Besondere Aufwendungen im Status vom WorkItem der Erfassung
        /// </summary>
        public const string EFBesAufwendungenErfassungMaskenDaten = "DORVAFEN.State.EFBesAufwendungenErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für Besondere Aufwendungen im Status vom WorkItem der Liste
        /// </summary>
        public const string EFBesAufwendungenListeMaskenDaten = "DORVAFEN.State.EFBesAufwendungenListeMaskenDaten";

        /// <summary>
        /// Schlüssel für Betriebsvermaegen im Status des WorkItems in der Erfassung
        /// </summary>
        public const string EFBetriebsvermoegenErfassungMaskenDaten = "DORVAFEN.State.EFBetriebsvermoegenErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für Betriebsvermaegen im Status des WorkItems im Bewertungsteil
        /// </summary>
        public const string EFBetriebsvermoegenBewertungMaskenDaten = "DORVAFEN.State.EFBetriebsvermoegenBewertungMaskenDaten";

        /// <summary>
        /// Schlüssel für Betriebsvermaegen im Status des WorkItems in der Liste der View
        /// </summary>
        public const string EFBetriebsvermoegenListeMaskenDaten = "DORVAFEN.State.EFBetriebsvermoegenListeMaskenDaten";

        /// <summary>
        /// Schlüssel für Betriebsvermaegen Schulden im Status vom WorkItem der Erfassung
        /// Ist die Datenkomponente für das Grid der Schulden des Betriebsvermögens
        /// </summary>
        public const string EFBetriebsvermoegenSchuldenMaskenDaten = "DORVAFEN.State.EFBetriebsvermoegenSchuldenMaskenDaten";

        /// <summary>
        /// Schlüssel für die selektierte Schuldenzeile im Status des WorkItems.
        /// Ist die Datenkomponente für die selektierte Schuldenzeile im Grid der Schulden des Betriebsvermögens
        /// </summary>
        public const string EFSelectedSchuldenzeile = "DORVAFEN.State.EFSelectedSchuldenzeile";

        /// <summary>
        /// Schlüssel für Edelmetalle im Status des WorkItems in der Liste der View
        /// </summary>
        public const string EFEdelmetalleListeMaskenDaten = "DORVAFEN.State.EFEdelmetalleListeMaskenDaten";
        
        /// <summary>
        /// Schlüssel für Edelmetalle im Status des WorkItems in der Erfassung
        /// </summary>
        public const string EFEdelmetalleErfassungMaskenDaten = "DORVAFEN.State.EFEdelmetalleErfassungMaskenDaten";
        
        /// <summary>
        /// Schlüssel für Erbfallkosten im Status vom WorkItem der Erfassung
        /// </summary>
        public const string EFErbfallkostenErfassungMaskenDaten = "DORVAFEN.State.EFErbfallkostenErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für Erbfallkosten im Status vom WorkItem der Liste
        /// </summary>
        public const string EFErbfallkostenListeMaskenDaten = "DORVAFEN.State.EFErbfallkostenListeMaskenDaten";
        
        /// <summary>
        /// Schlüssel für Ertragswertverfahren im Status vom WorkItem
        /// Ist die Datenkomponente für Bewertung von Grundvermögen, Betriebsvermögen und Beteiligungen
        /// </summary>
        public const string EFErtragswertMaskenDaten = "DORVAFEN.State.EFErtragswertMaskenDaten";

        /// <summary>
        /// Schlüssel für GegenlVerbindlichkeiten im Status vom WorkItem der Erfassung
        /// </summary>
        public const string EFGegenlVerbindlichkeitenErfassungMaskenDaten = "DORVAFEN.State.EFGegenlVerbindlichkeitenErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für GegenlVerbindlichkeiten im Status des WorkItems in der Liste der View
        /// </summary>
        public const string EFGegenlVerbindlichkeitenListeMaskenDaten = "DORVAFEN.State.EFGegenlVerbindlichkeitenListeMaskenDaten";
        
        /// <summary>
        /// Schlüssel fuer Personenauswahl bei in der Erfassung 
        /// </summary>
        public const string EFGegenlVerbindlichkeitenErfassungPersonenListe = "DORVAFEN.State.EFGegenlVerbindlichkeitenPersonenListe";

        /// <summary>
        /// Schlüssel für Grundvermoegen im Status des WorkItems in der Erfassung
        /// </summary>
        public const string EFGrundvermoegenErfassungMaskenDaten = "DORVAFEN.State.EFGrundvermoegenErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für Grundvermoegen im Status des WorkItems in der Liste der View
        /// </summary>
        public const string EFGrundvermoegenListeMaskenDaten = "DORVAFEN.State.EFGrundvermoegenListeMaskenDaten";

        /// <summary>
        /// Schlüssel für Grundvermoegen Schulden im Status vom WorkItem der Erfassung
        /// Ist die Datenkomponente für das Grid der Schulden des Grundvermögens und des Zeitraums Schenkung-Erbfall
        /// </summary>
        public const string EFGrundvermoegenSchuldenMaskenDaten = "DORVAFEN.State.EFGrundvermoegenSchuldenMaskenDaten";

        /// <summary>
        /// Schlüssel für Hausrat im Status des WorkItems in der Liste der View
        /// </summary>
        public const string EFHausratListeMaskenDaten = "DORVAFEN.State.EFHausratListeMaskenDaten";

        /// <summary>
        /// Schlüssel für Hausrat im Status des WorkItems in der Erfassung
        /// </summary>
        public const string EFHausratErfassungMaskenDaten = "DORVAFEN.State.EFHausratErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für Hinzurechnungen im Status des WorkItems in der Liste der View
        /// </summary>
        public const string EFHinzurechnungenListeMaskenDaten = "DORVAFEN.State.EFHinzurechnungenListeMaskenDaten";

        /// <summary>
        /// Schlüssel für Hinzurechnungen im Status des WorkItems in der Erfassung
        /// </summary>
        public const string EFHinzurechnungenErfassungMaskenDaten = "DORVAFEN.State.EFHinzurechnungenErfassungMaskenDaten";
        
        /// <summary>
        /// Schlüssel für Kapitalforderungen im Status vom WorkItem der Erfassung
        /// </summary>
        public const string EFKapitalforderungenErfassungMaskenDaten = "DORVAFEN.State.EFKapitalforderungenErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für Kapitalforderungen im Status vom WorkItem der Liste
        /// </summary>
        public const string EFKapitalforderungenListeMaskenDaten = "DORVAFEN.State.EFKapitalforderungenListeMaskenDaten";

        /// <summary>
        /// Schlüssel für KostenGebuehren im Status vom WorkItem der Erfassung
        /// </summary>
        public const string EFKostenGebuehrenErfassungMaskenDaten = "DORVAFEN.State.EFKostenGebuehrenErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für KostenGebuehren im Status vom WorkItem der Liste
        /// </summary>
        public const string EFKostenGebuehrenListeMaskenDaten = "DORVAFEN.State.EFKostenGebuehrenListeMaskenDaten";

        /// <summary>
        /// Schlüssel für Land- und Forstwirtschaft im Status vom WorkItem der Erfassung
        /// </summary>
        public const string EFLandForstErfassungMaskenDaten = "DORVAFEN.State.EFLandForstErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für Land- und Forstwirtschaft im Status vom WorkItem der Liste
        /// </summary>
        public const string EFLandForstListeMaskenDaten = "DORVAFEN.State.EFLandForstListeMaskenDaten";

        /// <summary>
        /// Schlüssel für die selektierte Schuldenzeile im Status des WorkItems.
        /// Ist die Datenkomponente für die selektierte Schuldenzeile im Grid der Schulden der Land- und Forstwirtschaft
        /// </summary>
        public const string EFLandForstSelectedSchuldenzeile = "DORVAFEN.State.EFLandForstSelectedSchuldenzeile";

        /// <summary>
        /// Schlüssel für Lasten im Status vom WorkItem der Erfassung
        /// </summary>
        public const string EFLastenErfassungMaskenDaten = "DORVAFEN.State.EFLastenErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für Lasten im Status vom WorkItem der Liste
        /// </summary>
        public const string EFLastenListeMaskenDaten = "DORVAFEN.State.EFLastenListeMaskenDaten";

        /// <summary>
        /// Schlüssel für Datenkomponente der Sterbegeldzurechnung.
        /// </summary>
        public const string EFLastenDaten = "DORVAFEN.State.EFLastenDaten";

        /// <summary>
        /// Schlüssel fuer Personenauswahl bei der Sterbegeldzurechnung
        /// </summary>
        public const string EFLastenErfassungPersonenListe = "DORVAFEN.State.EFLastenPersonenListe";

        /// <summary>
        /// Schlüssel für den leeren Gegenstand im Status vom WorkItem der Erfassung 
        /// </summary>
        public const string EFLeererGegenstand = "DORVAFEN.State.EFLeererGegenstand";

        /// <summary>
        /// Schlüssel für mehrfache Erwerbe Erfassung/Liste im Status vom WorkItem
        /// </summary>
        public const string EFMehrfacheErwerbeErfassungMaskenDaten = "DORVAFEN.State.EFMehrfacheErwerbeErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für mehrfache Erwerbe Liste View im Status vom WorkItem
        /// </summary>
        public const string EFMehrfacheErwerbeListeMaskenDaten = "DORVAFEN.State.EFMehrfacheErwerbeListeMaskenDaten";

        /// <summary>
        /// Schlüssel für mittelbare Grundstücksschenkung Erfassung im Status vom WorkItem
        /// </summary>
        public const string EFMittelbareGrundstSchenkErfassungMaskenDaten = "DORVAFEN.State.EFMittelbareGrundstSchenkErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für  mittelbare Grundstücksschenkung Liste im Status vom WorkItem
        /// </summary>
        public const string EFMittelbareGrundstSchenkListeMaskenDaten = "DORVAFEN.State.EFMittelbareGrundstSchenkListeMaskenDaten";

        /// <summary>
        /// Schlüssel für NiNo-Anteile im Status des WorkItems in der Erfassung
        /// </summary>
        public const string EFNiNoAntErfassungMaskenDaten = "DORVAFEN.State.EFNiNoAntErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für NiNo-Anteile im Status des WorkItems im Bewertungsteil
        /// </summary>
        public const string EFNiNoAntBewertungMaskenDaten = "DORVAFEN.State.EFniNoAntBewertungMaskenDaten";

        /// <summary>
        /// Schlüssel für NiNo-Anteile im Status des WorkItems in der Liste der View
        /// </summary>
        public const string EFNiNoAntListeMaskenDaten = "DORVAFEN.State.EFNiNoAntListeMaskenDaten";

        /// <summary>
        /// Schlüssel für NiessbrauchWohnrecht in der Erfassung im Status vom WorkItem
        /// </summary>
        public const string EFNiessbrauchWohnrechtErfassungMaskenDaten = "DORVAFEN.State.EFNiessbrauchWohnrechtErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für NiessbrauchWohnrecht in der Liste im Status vom WorkItem
        /// </summary>
        public const string EFNiessbrauchWohnrechtListeMaskenDaten = "DORVAFEN.State.EFNiessbrauchWohnrechtListeMaskenDaten";

        /// <summary>
        /// Liste aller Personen der NiessbrauchWohnrecht Erfassung im State
        /// </summary>
        public const string EFNiessbrauchWohnrechtErfassungPersonenListe = "DORVAFEN.State.EFNiessbrauchWohnrechtPersonenDaten";

        /// <summary>
        /// Schlüssel für notierte Anteile im Status vom WorkItem der Erfassung
        /// </summary>
        public const string EFNotierteAnteileErfassungMaskenDaten = "DORVAFEN.State.EFNotierteAnteileErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für notierte Anteile im Status vom WorkItem der Liste
        /// </summary>
        public const string EFNotierteAnteileListeMaskenDaten = "DORVAFEN.State.EFNotierteAnteileListeMaskenDaten";

        /// <summary>
        /// Schlüssel für die selektierte Schuldenzeile im Status des WorkItems.
        /// Ist die Datenkomponente für die selektierte Schuldenzeile im Grid der Schulden der Notierten Anteile
        /// </summary>
        public const string EFNotierteAnteileSelectedSchuldenzeile = "DORVAFEN.State.EFNotierteAnteileSelectedSchuldenzeile";
        
        /// <summary>
        /// Liste aller Personen der Pflichtteile Erfassung im State
        /// </summary>
        public const string EFPflichtteileErfassungPersonenListe = "DORVAFEN.State.EFPflichtteilePersonenListe";

        /// <summary>
        /// Schlüssel für Pflichteile in der Liste im Status vom WorkItem
        /// </summary>
        public const string EFPflichtteileListeMaskenDaten = "DORVAFEN.State.EFPflichtteileListeMaskenDaten";
        
        /// <summary>
        /// Schlüssel für Pflichteile in der Erfassung im Status vom WorkItem
        /// </summary>
        public const string EFPflichtteileErfassungMaskenDaten = "DORVAFEN.State.EFPflichtteileErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für Rechte im Status vom WorkItem der Liste
        /// </summary>
        public const string EFRechteListeMaskenDaten = "DORVAFEN.State.EFRechteListeMaskenDaten";

        /// <summary>
        /// Schlüssel für Rechte im Status vom WorkItem der Erfassung
        /// </summary>
        public const string EFRechteErfassungMaskenDaten = "DORVAFEN.State.EFRechteErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für Schulden im Status vom WorkItem der Erfassung
        /// </summary>
        public const string EFSchuldenErfassungMaskenDaten = "DORVAFEN.State.EFSchuldenErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für Schulden im Status vom WorkItem der Liste
        /// </summary>
        public const string EFSchuldenListeMaskenDaten = "DORVAFEN.State.EFSchuldenListeMaskenDaten";

        /// <summary>
        /// Schlüssel fuer SonstigeErwerbe im Status des WorkItems der Erfassung.
        /// </summary>
        public const string EFSonstigeErwerbeErfassungMaskenDaten = "DORVAFEN.State.EFSonstigeErwerbeErfassungMaskenDaten";
        
        /// <summary>
        /// Schlüssel fuer SonstigeErwerbe im Status des WorkItems der Liste.
        /// </summary>
        public const string EFSonstigeErwerbeListeMaskenDaten = "DORVAFEN.State.EFSonstigeErwerbeListeMaskenDaten";

        /// <summary>
        /// Schlüssel fuer <see cref="EFSonstigeErwerbeErbStErfassungView"/> im Status vom WorkItem der Erfassung.
        /// </summary>
        public const string EFSonstigeErwerbeErbStErfassungMaskenDaten = "DORVAFEN.State.EFSonstigeErwerbeErbStErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel fuer SonstigeErwerbe für den Erbschaftsteuerteil im Status des WorkItems der Liste
        /// </summary>
        public const string EFSonstigeErwerbeErbStListeMaskenDaten = "DORVAFEN.State.EFSonstigeErwerbeErbStListeMaskenDaten";

        /// <summary>
        /// Schlüssel für Versicherungen-Renten im Status vom WorkItem der Erfassung
        /// </summary>
        public const string EFVersicherungenRentenErfassungMaskenDaten = "DORVAFEN.State.EFVersicherungenRentenErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für Versicherungen-Renten im Status vom WorkItem der Liste
        /// </summary>
        public const string EFVersicherungenRentenListeMaskenDaten = "DORVAFEN.State.EFVersicherungenRentenListeMaskenDaten";

        /// <summary>
        /// Liste aller Personen der Erfassung im State
        /// </summary>
        public const string EFVersicherungenRentenErfassungPersonenListe = "DORVAFEN.State.EFVersicherungenRentenPersonenListe";

        /// <summary>
        /// Liste aller Personen der Erfassung der Verpflichtungen aus wiederkehrenden Leistungen im State
        /// </summary>
        public const string EFVerpflAusWiederkLeistungenErfassungPersonenListe = "DORVAFEN.State.EFVerpflAusWiederkLeistungenPersonenListe";
        
        /// <summary>
        /// Schlüssel für Verpflichtungen aus wiederkehrenden Leistungen Erfassung im Status vom WorkItem
        /// </summary>
        public const string EFVerpflAusWiederkLeistungenErfassungMaskenDaten = "DORVAFEN.State.EFVerpflAusWiederkLeistungenErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für Verpflichtungen aus wiederkehrenden Leistungen in der Liste im Status vom WorkItem
        /// </summary>
        public const string EFVerpflAusWiederkLeistungenListeMaskenDaten = "DORVAFEN.State.EFVerpflAusWiederkLeistungenListeMaskenDaten";

        /// <summary>
        /// Schlüssel für Vorerwerbe im Status vom WorkItem der Erfassung
        /// </summary>
        public const string EFVorerwerbeErfassungMaskenDaten = "DORVAFEN.State.EFVorerwerbeErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für Vorerwerbe im Status vom WorkItem der Liste
        /// </summary>
        public const string EFVorerwerbeListeMaskenDaten = "DORVAFEN.State.EFVorerwerbeListeMaskenDaten";

        /// <summary>
        /// Schlüssel für Wertpapiere im Status vom WorkItem der Liste
        /// </summary>
        public const string EFWertpapiereListeMaskenDaten = "DORVAFEN.State.EFWertpapiereListeMaskenDaten";

        /// <summary>
        /// Schlüssel für Wertpapiere im Status vom WorkItem der Erfassung
        /// </summary>
        public const string EFWertpapiereErfassungMaskenDaten = "DORVAFEN.State.EFWertpapiereErfassungMaskenDaten";
        
        /// <summary>
        /// Schlüssel für Zahlungsmittel im Status vom WorkItem der Erfassung
        /// </summary>
        public const string EFZahlungsmittelDaten = "DORVAFEN.State.EFZahlungsmittelDaten";

        /// <summary>
        /// Schlüssel für Zahlungsmittel im Status vom WorkItem der Liste
        /// </summary>
        public const string EFZahlungsmittelListeMaskenDaten = "DORVAFEN.State.EFZahlungsmittelListeMaskenDaten";

        /// <summary>
        /// Schlüssel für Zahlungsmittel im Status vom WorkItem der Erfassung
        /// </summary>
        public const string EFZahlungsmittelErfassungMaskenDaten = "DORVAFEN.State.EFZahlungsmittelErfassungMaskenDaten";

        /// <summary>
        /// Schlüssel für Beg. 13 a Unternehmensvermögenssteuer für EÜG mbH im Status vom WorkItem der Erfassung
        /// </summary>
        public const string Beg13abUnternehmensVermEUGmbHAllgemeinesView = "DORVAFEN.State.Beg13abUnternehmensVermEUGmbHAllgemeinesView";

        /// <summary>
        /// Schlüssel für Beg. 13 a Unternehmensvermögenssteuer für EÜG mbH im Status vom WorkItem der Erfassung
        /// </summary>
        public const string Beg13abUnternehmensVermEUGmbHAlterversorgungsvermoegenView = "DORVAFEN.State.Beg13abUnternehmensVermEUGmbHAlterversorgungsvermoegenView";

        /// <summary>
        /// Schlüssel für Beg. 13 a Unternehmensvermögenssteuer für EÜG mbH im Status vom WorkItem der Erfassung
        /// </summary>
        public const string Beg13abUnternehmensVermEUGmbHVerwaltungsvermoegenView = "DORVAFEN.State.Beg13abUnternehmensVermEUGmbHVerwaltungsvermoegenView";

        /// <summary>
        /// Schlüssel für Beg. 13 a Unternehmensvermögenssteuer für EÜG mbH im Status vom WorkItem der Erfassung
        /// </summary>
        public const string Beg13abUnternehmensVermEUGmbHAuswertungView = "DORVAFEN.State.Beg13abUnternehmensVermEUGmbHAuswertungView";

        /// <summary>
        /// Schlüssel für Beg. 13 a Unternehmensvermögenssteuer für EÜG mbH im Status vom WorkItem der Erfassung
        /// </summary>
        public const string Beg13abUnternehmensVermEUGmbHSchuldenView = "DORVAFEN.State.Beg13abUnternehmensVermEUGmbHSchuldenView";

        /// <summary>
        /// Schlüssel für Beg. 13 a Unternehmensvermögenssteuer für EÜG mbH im Status vom WorkItem der Erfassung
        /// </summary>
        public const string Beg13abUnternehmensVermEUGmbHSonderbetriebsvermoegenView = "DORVAFEN.State.Beg13abUnternehmensVermEUGmbHSonderbetriebsvermoegenView";

        /// <summary>
        /// Schlüssel für Beg. 13 a Unternehmensvermögenssteuer für EÜG mbH im Status vom WorkItem der Erfassung
        /// </summary>
        public const string Beg13abUnternehmensVermEUGmbHTabView = "DORVAFEN.State.Beg13abUnternehmensVermEUGmbHTabView";

        /// <summary>
        /// Schlüssel für BeguenstigtesVermoegenInputDaten im Status vom WorkItem für die Erfassung des Begünstigten Vermögens
        /// </summary>
        public const string BeguenstigtesVermoegenInputDaten = "DORVAFEN.State.BeguenstigtesVermoegenInputDaten";

        /// <summary>
        /// Schlüssel für BeguenstigtesVermoegen im Status vom WorkItem für die Ausgabe des begünstigten Vermögens
        /// </summary>
        public const string BeguenstigtesVermoegen = "DORVAFEN.State.BeguenstigtesVermoegen";

        /// <summary>
        /// Schlüssel für Beg13abWorkContext im Status vom WorkItem für die Tab T und Tab E 
        /// </summary>
        public const string Beg13abWorkContext = "DORVAFEN.State.Beg13abWorkContext";

        /// <summary>
        /// Schlüssel für Beg13abMinimalResultAsMap im Status vom WorkItem für die MinimalResult der Beg13ab 
        /// </summary>
        public const string Beg13abMinimalResultAsMap = "DORVAFEN.State.Beg13abMinimalResultAsMap";
    }
}
