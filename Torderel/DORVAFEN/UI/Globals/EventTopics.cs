namespace Torderel.DORVAFEN.UI.Globals
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Constants for EventBrocker topics.
    /// </summary>
    public static class EventTopics
    {
        /// <summary>
        /// Topic for the BeratungsanlassBearbeitenDialog.
        /// </summary>
        public const string BeratungsanlassBearbeitenDialog = "topic://DORVAFEN.Event.BeratungsanlassBearbeitenDialog";

        /// <summary>
        /// Topic when changing BewertungenErbquoten
        /// </summary>
        public const string BewertungenErbquoten = "topic://DORVAFEN.Event.BewertungenErbquoten";

        /// <summary>
        /// Topic for executing the ClearHinweise
        /// </summary>
        public const string ClearHinweise = "topic://DORVAFEN.Event.ClearHinweise";

        /// <summary>
        /// Topic for checking for unsaved changes.
        /// </summary>
        public const string CheckForUnsavedChanges = "topic://DORVAFEN.Event.CheckForUnsavedChanges";

        /// <summary>
        /// Topic for checking if PersonenDialog input is valide.
        /// </summary>
        public const string CheckPersonDialogInputOk = "topic://DORVAFEN.Event.CheckPersonDialogInputOk";

        /// <summary>
        /// Topic to call DokVorschau (preview) for word.
        /// </summary>
        public const string DokVorschau = "topic://DORVAFEN.Event.DokVorschau";

        /// <summary>
        /// Topic to Delete Locks.
        /// </summary>
        public const string DeleteLock = "topic://DORVAFEN.Event.DeleteLock";

        /// <summary>
        /// Topic to start ExpertenErstellung
        /// </summary>
        public const string ExpertisenErstellungStarten = "topic://DORVAFEN.Event.ExpertisenErstellungStarten";

        /// <summary>
        /// Topic for Erbschaftsteuer Berechnung
        /// </summary>
        public const string ErbexWin = "topic://DORVAFEN.Event.StartERBEXGUI";

        /// <summary>
        /// Topic for enable list buttons.
        /// </summary>
        public const string EnableListButtons = "topic://DORVAFEN.Event.EnableListButtons";

        /// <summary>
        /// Topic for the Finanzämter
        /// </summary>
        public const string Finanzaemter = "topic://DORVAFEN.Event.Finanzaemter";

        /// <summary>
        /// Topic for setting focus im SmartPart.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Im"), SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Im")]
        public const string FocusImSmartPartSetzen = "topic://DORVAFEN.Event.FocusImSmartPartSetzen";

        /// <summary>
        /// Topic to Generate Locks.
        /// </summary>
        public const string GenerateLock = "topic://DORVAFEN.Event.GenerateLock";

        /// <summary>
        /// Topic for selecting the current GegenstandsZeile.
        /// </summary>
        public const string GegenstandSelektieren = "topic://DORVAFEN.Event.GegenstandSelektieren";

        /// <summary>
        /// Topic for editing the selected Gegenstand.
        /// </summary>
        public const string GegenstandBearbeiten = "topic://DORVAFEN.Event.GegenstandBearbeiten";

        /// <summary>
        /// Topic for adding a new Gegenstand.
        /// </summary>
        public const string GegenstandNeu = "topic://DORVAFEN.Event.GegenstandNeu";

        /// <summary>
        /// Topic for duplicating the selected Gegenstand.
        /// </summary>
        public const string GegenstandDuplizieren = "topic://DORVAFEN.Event.GegenstandDuplizieren";

        /// <summary>
        /// Topic for deleting the selected Gegenstand.
        /// </summary>
        public const string GegenstandLoeschen = "topic://DORVAFEN.Event.GegenstandLoeschen";

        /// <summary>
        /// Topic for Refreshing ErrorMessages for Gegenstand.
        /// </summary>
        public const string GegenstandRefreshErrorMessages = "topic://DORVAFEN.Event.GegenstandRefreshErrorMessages";
        
        /// <summary>
        /// Topic for Clear ErrorMessages for Gegenstand.
        /// </summary>
        public const string GegenstandClearErrorMessages = "topic://DORVAFEN.Event.GegenstandClearErrorMessages";
        
        /// <summary>
        /// Topic for executing the activation logic for Gegenstand.
        /// </summary>
        public const string GegenstandExecuteActivationLogic = "topic://DORVAFEN.Event.GegenstandExecuteActivationLogic";

        /// <summary>
        /// Topic for setting the initial focus for Gegenstand.
        /// </summary>
        public const string GegenstandInitFocus = "topic://DORVAFEN.Event.GegenstandInitFocus";

        /// <summary>
        /// Topic for saving Gegenstand.
        /// </summary>
        public const string GegenstandSpeichern = "topic://DORVAFEN.Event.GegenstandSpeichern";

        /// <summary>
        /// Topic for adding a new Schuld.
        /// </summary>
        public const string SchuldNeu = "topic://DORVAFEN.Event.SchuldNeu";

        /// <summary>
        /// Topic for duplicating the selected Schuld.
        /// </summary>
        public const string SchuldDuplizieren = "topic://DORVAFEN.Event.SchuldDuplizieren";

        /// <summary>
        /// Topic for deleting the selected Schuld.
        /// </summary>
        public const string SchuldLoeschen = "topic://DORVAFEN.Event.SchuldLoeschen";

        /// <summary>
        /// Topic for selecting the current Schuldenzeile.
        /// </summary>
        public const string SchuldSelektieren = "topic://DORVAFEN.Event.SchuldSelektieren";

        /// <summary>
        /// Topic for Mustergutachten/-projekte
        /// </summary>
        public const string Mustergutachten = "topic://DORVAFEN.Event.Mustergutachten";

        /// <summary>
        /// Topic for showing the Bewertung TabE
        /// </summary>
        public const string ShowBewertungTabe = "topic://DORVAFEN.Event.ShowBewertungTabe";

        /// <summary>
        /// Topic for no Deleting the Temp Directory
        /// </summary>
        public const string NoDeleteTempDirectory = "topic://DORVAFEN.Event.NoDeleteTempDirectory";

        /// <summary>
        /// Topic for creating a new Person.
        /// </summary>
        public const string PersonNeu = "topic://DORVAFEN.Event.PersonNeu";

        /// <summary>
        /// Topic for executing the speichern function for Person.
        /// </summary>
        public const string PersonSpeichern = "topic://DORVAFEN.Event.PersonSpeichern";

        /// <summary>
        /// Topic for saving inside a Quotenperson.
        /// </summary>
        public const string PersonSpeichernNachBearbeiten = "topic://DORVAFEN.Event.PersonSpeichernNachBearbeiten";

        /// <summary>
        /// Topic for editing the selected Person.
        /// </summary>
        public const string PersonBearbeiten = "topic://DORVAFEN.Event.PersonBearbeiten";

        /// <summary>
        /// Topic for editing the selected Person for the dialog.
        /// </summary>
        public const string PersonBearbeitenDialog = "topic://DORVAFEN.Event.PersonBearbeitenDialog";

        /// <summary>
        /// Topic for updating the Person in Personen.
        /// </summary>
        public const string PersonUpdateInPersonen = "topic://DORVAFEN.Event.PersonUpdateInPersonen";

        /// <summary>
        /// Topic for execute refreshing DisplayText in Personen.
        /// </summary>
        public const string PersonenRefreshDisplay = "topic://DORVAFEN.Event.PersonenRefreshDisplay";

        /// <summary>
        /// Topic for executing the reload in Personen.
        /// </summary>
        public const string PersonenReload = "topic://DORVAFEN.Event.PersonenReload";

        /// <summary>
        /// Topic for deleting a Person.
        /// </summary>
        public const string PersonDelete = "topic://DORVAFEN.Event.PersonenDelete";

        /// <summary>
        /// Topic for executing RueckfrageAusschlagung.
        /// </summary>
        public const string PersonRueckfrageAusschlagung = "topic://DORVAFEN.Event.PersonRueckfrageAusschlagung";

        /// <summary>
        /// Topic for executing RuechfrageVorverstorben.
        /// </summary>
        public const string PersonRueckfrageVorverstorben = "topic://DORVAFEN.Event.PersonRueckfrageVorverstorben";

        /// <summary>
        /// Topic for Auswertungen Personen
        /// </summary>
        public const string PersonenAuswertungErstellen = "topic://DORVAFEN.Event.PersonenAuswertungErstellen";

        /// <summary>
        /// Topic for =Grafik Für Person ausgeben
        /// </summary>
        public const string PersonenGrafikFileErstellen = "topic://DORVAFEN.Event.PersonenGrafikFileErstellen";

        /// <summary>
        /// Topic for Print Person
        /// </summary>
        public const string PrintSelection = "topic://DORVAFEN.Event.PrintSelection";

        /// <summary>
        /// Topic for ProcessActionId
        /// </summary>
        public const string ProcessActionId = "topic://DORVAFEN.Event.ProcessActionId";

        /// <summary>
        /// Topic for refreshing the Quotenperson Bearbeiten Daten
        /// </summary>
        public const string RefreshQuotenpersonBearbeitenDaten = "topic://DORVAFEN.Event.RefreshQuotenpersonBearbeitenDaten";

        /// <summary>
        /// Topic for executing Clear ErrorMessages for Person.
        /// </summary>
        public const string PersonClearErrorMessages = "topic://DORVAFEN.Event.PersonClearErrorMessages";

        /// <summary>
        /// Topic for executing refresh ErrorMessages for Person.
        /// </summary>
        public const string PersonRefreshErrorMessages = "topic://DORVAFEN.Event.PersonRefreshErrorMessages";

        /// <summary>
        /// Topic for changing from erben to ersatzerben
        /// </summary>
        public const string ErbeinsetzungsverfahrenChanged = "topic://DORVAFEN.Event.ErbeinsetzungsverfahrenChanged";

        /// <summary>
        /// Topic for closing the QuotenPersonenView
        /// </summary>
        public const string QuotenPersonenViewSchliessen = "topic://DORVAFEN.Event.QuotenPersonenViewSchliessen";

        /// <summary>
        /// Topic for open help for DORVAFEN_Beg13ab
        /// </summary>
        public const string OpenHelpForBeg13ab = "topic://DORVAFEN.Event.OpenHelpForBeg13ab";

        /// <summary>
        /// Topic for refreshing the StartPage
        /// </summary>
        public const string RefreshStartPage = "topic://DORVAFEN.Event.RefreshStartPage";

        /// <summary>
        /// Topic for running the datenuebernahme
        /// </summary>
        public const string RunDatenuebernahme = "topic://DORVAFEN.Event.RunDatenuebernahme";

        /// <summary>
        /// Topic for refreshing the Display for Einzelerfassung
        /// </summary>
        public const string RefreshEinzelerfassungMaskenDaten = "topic://DORVAFEN.Event.RefreshEinzelerfassungMaskenDaten";

        /// <summary>
        /// Topic for refreshing Binding of lists
        /// </summary>
        public const string RefreshBindingLists = "topic://DORVAFEN.Event.RefreshBindingLists";

        /// <summary>
        /// Topic for Refreshing LuF Schulden error Messages
        /// </summary>
        public const string RefreshLuFSchuldenErrors = "topic://DORVAFEN.Event.RefreshLuFSchuldenErrors";

        /// <summary>
        /// Topic for Refreshing allgemeines error Messages
        /// </summary>
        public const string RefreshGridAllgemein = "topic://DORVAFEN.Event.RefreshGridAllgemein";

        /// <summary>
        /// Topic for Refreshing Schulden allgemein error Messages
        /// </summary>
        public const string RefreshSchuldenErrors = "topic://DORVAFEN.Event.RefreshSchuldenErrors";

        /// <summary>
        /// Topic for showing the StartPageView
        /// </summary>
        public const string StartPageShow = "topic://DORVAFEN.Event.Workflow.StartPageShow";

        /// <summary>
        /// Topic for closing the StartPageView
        /// </summary>
        public const string StartPageClosing = "topic://DORVAFEN.Event.Workflow.StartPageClosing";

        /// <summary>
        /// Topic for method StartFallanlegen
        /// </summary>
        public const string StartFallAnlegen = "topic://DORVAFEN.Event.StartFallAnlegen";

        /// <summary>
        /// Topic fperform method StartWordDocument
        /// </summary>
        public const string StartWordDocument = "topic://DORVAFEN.Event.StartWordDocument";

        /// <summary>
        /// Topic fperform method StartPdfDocument
        /// </summary>
        public const string StartPdfDocument = "topic://DORVAFEN.Event.StartPdfDocument";

        /// <summary>
        /// Topic to show the settings dialog
        /// </summary>
        public const string ShowSettingsDialog = "topic://DORVAFEN.Event.ShowSettingsDialog";

        /// <summary>
        /// Topic fperform method StartAbfrageschritte
        /// </summary>
        public const string StartAbfrageschritte = "topic://DORVAFEN.Event.StartAbfrageschritte";

        /// <summary>
        /// Topic for opening the Expertise Ausgabe ToolWindow
        /// </summary>
        public const string StartAusgabeToolWindow = "DORVAFEN.Event.StartAusgabeToolWindow";

        /// <summary>
        /// Topic for the StartExpertisenErstellung
        /// </summary>
        public const string StartExpertise = "topic://DORVAFEN.Event.StartExpertise";

        /// <summary>
        /// Topic for the StartMdiWorkflow
        /// </summary>
        public const string StartMdi = "topic://DORVAFEN.Event.StartMdi";

        /// <summary>
        /// Topic for saving the Hinweis Altdaten
        /// </summary>
        public const string SaveHinweisAltdaten = "topic://DORVAFEN.Event.SaveHinweisAltdaten";

        /// <summary>
        /// Topic fperform method StartDORVAFENAusgabeDialog
        /// </summary>
        public const string StartAusgabeDialog = "topic://DORVAFEN.Event.StartAusgabedialog";

        /// <summary>
        /// Topic to open the printSelection
        /// </summary>
        public const string SetPrintSelection = "topic://DORVAFEN.Event.SetPrintSelection";

        /// <summary>
        /// Topic für das setzen des Fehlertextes im Bewertungsteil Betriebsvermögen
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Errorprovider")]
        public const string SetErrorProviderBetriebsvermoegenBewertung = "topic://DORVAFEN.Event.SetErrorproviderBetriebsvermoegenBewertung";

        /// <summary>
        /// Topic für das setzen des Fehlertextes im Bewertungsteil NiNo-Anteile
        /// </summary>      
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Errorprovider")]
        public const string SetErrorProviderNiNoAntBewertung = "topic://DORVAFEN.Event.SetErrorproviderNiNoAntBewertung";

        /// <summary>
        /// Topic für StartEinzelerfassung
        /// </summary>
        public const string StartEinzelerfassung = "topic://DORVAFEN.UI.Event.StartEinzelerfassung";

        /// <summary>
        /// Topic für StartAuswertung
        /// </summary>
        public const string StartAuswertung = "topic://DORVAFEN.UI.Event.StartAuswertung";

        /// <summary>
        /// Topic für StartAuswertungBewertung
        /// </summary>
        public const string StartAuswertungBewertung = "topic://DORVAFEN.UI.Event.StartAuswertungBewertung";

        /// <summary>
        /// Topic für StartAuswertungBewertungDiskontpapiere
        /// </summary>
        public const string StartAuswertungBewertungDiskontpapiere = "topic://DORVAFEN.UI.Event.StartAuswertungBewertungDiskontpapiere";

        /// <summary>
        /// Topic für StartPersonenverwaltung
        /// </summary>
        public const string StartPersonenverwaltung = "topic://DORVAFEN.UI.Event.StartPersonenverwaltung";

        /// <summary>
        /// Topic für Beg13abAuswertungAnzeigen
        /// </summary>
        public const string Beg13abAuswertungAnzeigen = "topic://DORVAFEN.UI.Event.Beg13abAuswertungAnzeigen";

        /// <summary>
        /// Topic für das Aktualisieren der Fehlermeldungen der Beg13abUnternehmensVermögenSteuerView
        /// </summary>
        public const string Beg13abUnternehmensVermRefreshErrorMessages = "topic://DORVAFEN.Event.Beg13abUnternehmensVermRefreshErrorMessages";

        /// <summary>
        /// Topic für das Setzen des DialogResults der Beg13abUnternehmensVermögenSteuerView
        /// </summary>
        public const string Beg13abSetDialogResult = "topic://DORVAFEN.UI.Event.Beg13abSetDialogResult";

        /// <summary>
        /// Topic für TabE Allgemeines validieren und zurückgeben und DialogResult im ResultContext setzen.
        /// </summary>
        public const string Beg13abTabeAllgemeinesValidierenMitResult = "topic://DORVAFEN.UI.Event.Beg13abTabeAllgemeinesValidierenMitResult";

        /// <summary>
        /// Topic für das Löschen der Fehlermeldungen der Beg13abUnternehmensVermögenSteuerView
        /// </summary>
        public const string Beg13abUnternehmensVermClearErrorMessages = "topic://DORVAFEN.UI.Event.Beg13abUnternehmensVermClearErrorMessages";

        /// <summary>
        /// Topic für das Validieren und Speichern in der Unternehmensvermögenssteuer TabG
        /// </summary>
        public const string Beg13abUnternehmensVermValidierenUndSpeichern = "topic://DORVAFEN.UI.Event.Beg13abUnternehmensVermValidierenUndSpeichern";
        
        /// <summary>
        /// Topic für Starten der Berechnung des Begünstigten Vermögens
        /// </summary>
        public const string BeguenstigtesVermoegenBerechnen = "topic://DORVAFEN.UI.Event.BeguenstigtesVermoegenBerechnen";

        /// <summary>
        /// Topic für das bloße Darstellungswechsels in der Begünstigtenverfügung
        /// </summary>
        public const string DarstellungChanged = "topic://DORVAFEN.UI.Event.DarstellungChanged";
    }
}
