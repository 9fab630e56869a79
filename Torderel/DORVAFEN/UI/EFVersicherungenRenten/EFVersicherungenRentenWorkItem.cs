/*
 * Runs the workflow for entering insurances and annuities. Run copies the start context, remembers
 * the chosen task and creates the business object. OnRunStarted then loads all entries into two
 * lists kept in step, TheObjects.Gegenstaende and EFAllgemeinListenHuelle.GegenstandsListe, and
 * places the person list, the list wrapper and an empty template in State. For the entry task it
 * hands over to a child EFAllgemeinWorkItem and ends; for any other task it produces the
 * evaluation and ends. Event subscriptions for new, edit, copy, delete and save change both lists
 * together, call the data handler and publish selection and refresh topics. Through
 * IEFAllgemeinHandler it gives shared code validation, the grid layout and the start of the
 * evaluation.
 */
namespace Torderel.DORVAFEN.UI.EFVersicherungenRenten
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using Basis;
    using Basis.Globals;
    using EFAllgemein;
    using Torderel.DORVAFEN.Basis.Definitions;
    using Torderel.DORVAFEN.EFAllgemein;
    using Torderel.DORVAFEN.EFVersicherungenRenten;
    using Torderel.DORVAFEN.Srv.Business;
    using Torderel.DORVAFEN.Srv.EFVersicherungenRenten;
    using Torderel.DORVAFEN.UI.Properties;
    using Torderel.Framework.Windows.Controls;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.EventModel;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.ServiceModel;
    using Torderel.Framework.WorkItemModel;

    /// <summary>
    /// Registered under its workflow name; it is created by the work item framework with its data
    /// handler injected, not by direct construction.
    /// </summary>
    [WorkItem("DORVAFEN.Workflow.EFVersicherungenRenten")]
    [UsedImplicitly]
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    internal sealed class EFVersicherungenRentenWorkItem : EFBasisWorkItem, IEFAllgemeinHandler
    {
        #region private members

        /// <summary>
        /// Die Datenzugriffsklasse für die Datenbankzugriffe
        /// </summary>
        private readonly IEFVersicherungenRentenDataHandler dataHandler;
        /// <summary>
        /// Stays null until ValidationService is first read, which then resolves and keeps it.
        /// </summary>
        private IEFVersicherungenRentenValidation validationService;

        /// <summary>
        /// Context in den Daten starten.
        /// </summary>
        private WorkContextKeys StartContext { get; set; }

        /// <summary>
        /// Für diese Masken gültige Daten im EFVersicherungenRentenBusinessObject.
        /// </summary>
        private IEFVersicherungenRentenBusinessObjects TheObjects { get; set; }

        /// <summary>
        /// Gewählte Aktion, mit der der Workitem gestartet wurde.
        /// </summary>
        private DORVAFENDialogTask DORVAFENTask { get; set; }

        /// <summary>
        /// Der EFAllgemeinMaskenDaten von der Listenübersicht; beinhaltet allgemeine Daten für die Steuerung, die unabhängig vom konkreten Gegenstand sind.
        /// </summary>
        private EFAllgemeinMaskenDaten EFAllgemeinListenHuelle { get; set; }

        /// <summary>
        /// ValidationService als Property damit die Lazy-Zuweisung klaptt
        /// </summary>
        public IEFVersicherungenRentenValidation ValidationService {
            get
            {
                // The lookup happens once; later reads return the stored instance even if the
                // service registration changes.
                if (validationService == null)
                    validationService = Services.Get<IEFVersicherungenRentenValidation>();
                return validationService;
            }
        }
        #endregion

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="dataHandler">Der DatenHandler, der von diesem Admin-Workitem verwendet wird.</param>
        [InjectionConstructor]
        public EFVersicherungenRentenWorkItem([ServiceDependency] IEFVersicherungenRentenDataHandler dataHandler)
        {
            // The data handler is the only route to storage for loading, deleting and writing
            // entries and for the person list.
            this.dataHandler = dataHandler;
        }

        /// <summary>
        /// Startet das StartWorkItem
        /// </summary>
        /// <param name="startContext">Mandant &amp; Co.</param>
        /// <param name="task">Gewählte Aktion</param>
        public void Run(WorkContextKeys startContext, DORVAFENDialogTask task)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            // Stores a copy, so later changes the caller makes to its own context object do not
            // reach this workflow.
            StartContext = WorkContextKeys.CreateCopy(startContext);
            DORVAFENTask = task;

            // sicherstellen, dass es ein EF-BusinessObject gibt, wenn der Workitem auch für die Auswertung aus der Listenmaske genutzt wird
            if (BusinessObjectCreator != null)
                TheObjects = BusinessObjectCreator.CreateVersicherungenRentenBusinessObject();
            // base.Run leads to OnRunStarted, so StartContext, DORVAFENTask and TheObjects must be set
            // before this call.
            base.Run();
        }

        /// <summary>
        /// User-Code beim Starten des Workitem
        /// </summary>
        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            // Activated before loading so that the State entries written by LoadData belong to an
            // active work item.
            Activate();
            // LoadData fills the State entries that both branches read.
            LoadData();

            if (DORVAFENTask == DORVAFENDialogTask.StarteEF)
            {
                // The entry task opens the list and entry mask; every other task value, not only
                // the evaluation task, takes the else branch.
                ShowEFVersicherungenRentenGegenstaende();
            }
            else
            {
                // Passing true reloads the data, builds the evaluation and terminates this work
                // item afterwards.
                CreateAndShowEFAuswertungVersicherungenRenten(true);
            }
        }

        /// <summary>
        /// Erzeugt und zeigt die Auswertung der Versicherungen und Renten.
        /// </summary>
        /// <param name="loadDataAndTerminateAfterShow">Im Falle der Erzeugung aus der Einzelerfassung werden die Daten ermittelt,
        /// die Erfassungsmaske muss in diesem Zusammenhang terminieren. Die benötigte Maske ist modal, so dass die nächste Codezeile danach
        /// bereits die Auswertungsmaske ist.</param>
        private void CreateAndShowEFAuswertungVersicherungenRenten(bool loadDataAndTerminateAfterShow)
        {
            if (loadDataAndTerminateAfterShow)
            {
                // Reloading rebuilds both lists and the State entries from storage before the
                // evaluation reads TheObjects.
                LoadData();
            }

            // TheObjects is passed through an as-cast, so a business object that does not
            // implement IEFAuswertungInfoProvider reaches the evaluation as null.
            AuswertungErsteller.ErzeugeEFAuswertung(StartContext, TheObjects as IEFAuswertungInfoProvider);

            if (loadDataAndTerminateAfterShow)
            {
                // Per the parameter description the evaluation mask is modal, so Terminate runs
                // only once it has closed.
                Terminate();
            }
        }

        /// <summary>
        /// Lädt die Gegenstände (Versicherungen und Renten) des Mandanten.
        /// </summary>
        private void LoadData()
        {
            // LoadData needs the context saved by Run; calling it earlier fails at this guard.
            Guard.MemberNotNull(StartContext, "StartContext");

            // Points the business object at the context's data path, mandant and planfall before
            // its list is refilled.
            TheObjects.InitContext(StartContext.CurrentDataPath, StartContext.IdMandantIntern, StartContext.IdPlanfall);
            // Clearing first means a reload replaces the entries instead of adding a second copy
            // of each.
            TheObjects.Gegenstaende.Clear();
            // Each item in the returned list is cast to EFVersicherungenRentenDaten by the loop
            // below, so an item of any other type throws an InvalidCastException there.
            BindingList<object> alleGegenstaende = dataHandler.FillGegenstandsListe(StartContext, Lesezweck.FuerOberflaeche);
            // A new wrapper on every load, so a reload also resets the list that the entry masks
            // see through State.
            EFAllgemeinListenHuelle = new EFAllgemeinMaskenDaten();

            foreach (EFVersicherungenRentenDaten gegenstand in alleGegenstaende)
            {
                TheObjects.Gegenstaende.Add(gegenstand);
                // The same instance goes into both lists, so an edit made through one is visible
                // through the other.
                EFAllgemeinListenHuelle.GegenstandsListe.Add(gegenstand);
            }

            // The controller reads the person list from this State key to turn IdBerechtigter into
            // a displayed name.
            State["DORVAFEN.State.EFVersicherungenRentenPersonenListe"] = dataHandler.FillPersonenListe(StartContext);
            // ShowEFVersicherungenRentenGegenstaende reads this key back to hand the list to the
            // entry mask.
            State["DORVAFEN.State.EFVersicherungenRentenListeMaskenDaten"] = EFAllgemeinListenHuelle;
            State["DORVAFEN.State.EFLeererGegenstand"] = dataHandler.LeererGegenstand();
        }

        /// <summary>
        /// Zeigt die Liste der Versicherungen und Renten (EFAllgemeinView).
        /// </summary>
        private void ShowEFVersicherungenRentenGegenstaende()
        {
            // The child work item is added to this work item's WorkItems and reads its mask data
            // from this work item's State.
            var workItem = WorkItems.AddNew<EFAllgemeinWorkItem>("DORVAFEN.Workflow.EFAllgemein");

            // Einen neuen Gegenstand in den Status legen.
            State["DORVAFEN.State.EFVersicherungenRentenErfassungMaskenDaten"] = new EFVersicherungenRentenDaten();

            // Und noch die Liste holen
            var loListeMaskenDaten = State["DORVAFEN.State.EFVersicherungenRentenListeMaskenDaten"] as IEFAllgemeinMaskenDaten;

            // The list, the mask title, the view type and the EFConst value are passed to the
            // child work item, which shows them.
            workItem.LadeEinzelerfassung(loListeMaskenDaten, "Versicherungen und Renten", "DORVAFEN.Type.EFVersicherungenRentenErfassungView", EFConst.C_AW_EFVersicherungenRentenErfassung);

            // This work item ends right after handing over; the child work item now holds the list
            // and the mask.
            Terminate();
        }

        /// <summary>
        /// Event für das Starten eines Tasks aus der Einzelerfassung
        /// </summary>
        [EventPublication("topic://DORVAFEN.UI.Event.StartEinzelerfassung", PublicationScope.Global)]
        public event EventHandler<EFWorkContextEventArgs> StarteTask;

        /// <summary>
        /// Methode zum Starten des Auswertungs-Tasks (siehe auch CreateAndShowEFAuswertung()).
        /// </summary>
        private void StartVermoegenTaskAuswertung()
        {
            // Übergeben des Auftragskontext und den Task als Parameter an den Auswertungstask.
            EventHandler<EFWorkContextEventArgs> handler = StarteTask;
            // The published arguments ask for the evaluation task for this kind of entry, in the
            // same context this workflow started with.
            var args = new EFWorkContextEventArgs
            {
                WorkContext = StartContext,
                IdArtEinzelerfassung = ArtGegenstand.VersicherungenRenten,
                IdTask = DORVAFENDialogTask.ErstelleAuswertung
            };

            // Copying the delegate into handler first keeps the null check and the call on the
            // same delegate.
            if (handler != null)
            {
                handler(this, args);
            }
        }

        /// <summary>
        /// Wird aufgerufen, wenn ein neuer Gegenstand erzeugt wird.
        /// </summary>
        /// <param name="sender">Publisher</param>
        /// <param name="e">Nichts</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandNeu", ThreadOption.UserInterface)]
        public void OnGegenstandNeu(object sender, EventArgs e)
        {
            try
            {
                var gegenstand = new EFVersicherungenRentenDaten();
                // A new blank record enters both lists together, keeping their contents in step.
                TheObjects.Gegenstaende.Add(gegenstand);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(gegenstand);
                
                // Selecting the new record lets subscribers move the mask onto it.
                FireGegenstandSelektieren(gegenstand);
            }
            catch (Exception ex)
            {
                // Any failure is traced and shown to the user; the exception does not leave the
                // event handler.
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Event zum Selektieren des übergebenen Gegenstands.
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.GegenstandSelektieren", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<IEFCommonData>> GegenstandSelektieren;

        /// <summary>
        /// Löst das Event zum Selektieren des übergebenen Gegenstands aus.
        /// </summary>
        /// <param name="gegenstand">Der zu selektierende Gegenstand</param>
        private void FireGegenstandSelektieren(IEFCommonData gegenstand)
        {
            EventHandler<DataEventArgs<IEFCommonData>> handler = GegenstandSelektieren;

            // With no subscriber the selection request is dropped without an error.
            if (handler != null)
            {
                var eventData = new DataEventArgs<IEFCommonData>(gegenstand);
                handler(this, eventData);
            }
        }

        /// <summary>
        /// Wird aufgerufen, wenn der markierte Gegenstand geändert wird.
        /// </summary>
        /// <param name="sender">Publisher</param>
        /// <param name="e">Daten</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandBearbeiten", ThreadOption.UserInterface)]
        public void OnGegenstandBearbeiten(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                var gegenstand = e.Data;

                // The selected record must be in State before the refresh events below, because
                // their subscribers read the mask data from this key.
                State["DORVAFEN.State.EFVersicherungenRentenErfassungMaskenDaten"] = gegenstand;

                // Anfordern Refresh EinzelerfassungDaten
                FireRefreshEinzelerfassungMaskenDaten();

                // Anfordern Refresh Referenzen GridAllgemein. Diese werden
                // direkt im Eventhandler und nicht im Wi der EF-Maske gesetzt.
                FireRefreshBindingLists();
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Wird aufgerufen, wenn der markierte Gegenstand dupliziert werden soll.
        /// </summary>
        /// <param name="sender">Publisher</param>
        /// <param name="e">Daten</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandDuplizieren", ThreadOption.UserInterface)]
        public void OnGegenstandDuplizieren(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                Guard.ArgumentNotNull(e, "e");
                // The as-cast turns a record of another type into null, so CreateCopy receives
                // null in that case.
                var quellGegenstand = e.Data as EFVersicherungenRentenDaten;
                var gegenstand = EFVersicherungenRentenDaten.CreateCopy(quellGegenstand);
                // The copy is given id -1 for both ids and no change date, so it takes over none
                // of the stored identity of its source.
                gegenstand.IdGegenstand = -1;
                gegenstand.IdRecSet = -1;
                gegenstand.DatAenderung = null;

                // The copy exists only in memory here; nothing is written until the save event
                // arrives.
                TheObjects.Gegenstaende.Add(gegenstand);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(gegenstand);
                
                FireGegenstandSelektieren(gegenstand);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Löscht den übergebenen Gegenstand
        /// </summary>
        /// <param name="sender">Publisher</param>
        /// <param name="e">Daten</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandLoeschen", ThreadOption.UserInterface)]
        public void OnGegenstandLoeschen(object sender, DataEventArgs<GegenstandLoeschenEventArgs> e)
        {
            try
            {
                Guard.ArgumentNotNull(e, "e");
                GegenstandLoeschenEventArgs loeschenDaten = e.Data;
                var gegenstand = loeschenDaten.GegenstandToDelete as EFVersicherungenRentenDaten;
                IEFCommonData nextSelectGegenstand = loeschenDaten.GegenstandNewPosition;

                // The record leaves both lists before the stored record is deleted.
                TheObjects.Gegenstaende.Remove(gegenstand);
                EFAllgemeinListenHuelle.GegenstandsListe.Remove(gegenstand);
                
                // The deletion in storage runs with the context saved at start.
                dataHandler.DeleteGegenstand(StartContext, gegenstand);
                
                // When the last record has been deleted, a new blank record is created and
                // selected, so the list never stays empty.
                if (EFAllgemeinListenHuelle.GegenstandsListe.Count == 0)
                {
                    OnGegenstandNeu(null, null);
                }
                else
                {
                    // Otherwise the record chosen by the publisher is selected.
                    FireGegenstandSelektieren(nextSelectGegenstand);
                }
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Event zum Refresh der BindingList (Gegenstandsliste)
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.RefreshBindingLists", PublicationScope.Global)]
        public event EventHandler RefreshBindingLists;

        /// <summary>
        /// FireEvent
        /// </summary>
        private void FireRefreshBindingLists()
        {
            EventHandler handler = RefreshBindingLists;

            if (handler != null)
            {
                // Sent with null event arguments; the subscribers get their data from State.
                handler(this, null);
            }
        }

        /// <summary>
        /// Event zum Refresh der EinzelerfassungsmaskenDaten.
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.RefreshEinzelerfassungMaskenDaten", PublicationScope.Global)]
        public event EventHandler RefreshMaskenDaten;

        /// <summary>
        /// Firen des EventzumErneutenMaskenDatenZuweisen. Sollte dieser Event übergeben werden,
        /// so ist dies der Trigger für den Gegenstand, bei dem neue Maskendaten über den 
        /// State vorhanden sind. Die EF-MaskenWIs sollten hier auf den neuen Maskendaten 
        /// im Work-Item reagieren.
        /// </summary>
        private void FireRefreshEinzelerfassungMaskenDaten()
        {
            EventHandler handler = RefreshMaskenDaten;

            if (handler != null)
            {
                // Like the binding list refresh, this sends null arguments and relies on the mask
                // data already placed in State.
                handler(this, null);
            }
        }

        /// <summary>
        /// Wird aufgerufen, wenn der Gegenstand gespeichert werden soll.
        /// </summary>
        /// <param name="sender">Publisher</param>
        /// <param name="e">Keine</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandSpeichern", ThreadOption.UserInterface)]
        public void OnGegenstandSpeichern(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                // A direct cast, so a record of another type throws; the catch below reports it.
                var gegenstand = (EFVersicherungenRentenDaten)e.Data;

                // The write uses the start context; this handler neither reloads the lists nor
                // fires a refresh after saving.
                dataHandler.WriteGegenstand(StartContext, gegenstand);
            }
            catch (Exception codeEx)
            {
                DORVAFENExceptionHandler.TraceAndShowException(codeEx, "Torderel.DORVAFEN.Workflow");
            }
        }

        #region IEFAllgemeinHandler-Implementierung
        /// <summary>
        /// Auslösen der Auswertung der Versicherungen und Renten
        /// </summary>
        public void CreateAndShowEFAuswertung()
        {
            // Instead of building the evaluation here, publishes the start event so a subscriber
            // starts the evaluation task.
            StartVermoegenTaskAuswertung();
        }

        /// <summary>
        /// Initialisierung des Controllers für die Prüfung, ob dieser gültig befüllt ist (speicherbar ist).
        /// </summary>
        /// <param name="selectedItem">Daten</param>
        /// <returns>Validierungsstatus</returns>
        public DORVAFENValidationResult IsValid(IEFCommonData selectedItem)
        {
            // A record of another type reaches IsValid as null and is rejected by its argument
            // guard.
            return ValidationService.IsValid(selectedItem as EFVersicherungenRentenDaten);
        }

        /// <summary>
        /// Initialisierung des Controllers, ob der Datensatz verändert wurde.
        /// </summary>
        /// <param name="selectedItem">Daten</param>
        /// <returns>true, wenn sich der Datensatz geändert hat</returns>
        public bool IsDirty(IEFCommonData selectedItem)
        {
            // Always reports true for any record, so every record counts as changed to callers of
            // this method.
            return true;
        }

        /// <summary>
        /// Layout Positionen der Spalten im Grid
        /// </summary>
        /// <param name="gridAllgemein">Das Grid das eingestellt werden soll</param>
        public void ConfigureGridGegenstaendeSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            // Hands the grid to the layout helper, which ignores a null grid.
            ConfigureGridVersicherungenRenten.ConfigureVersicherungenRentenGridAllgemeinSpaltenLayout(gridAllgemein);
        }

        /// <summary>
        /// Liste der Summenwerte im EF-Modul
        /// </summary>
        /// <returns>Summenwerte, Key ist das Datenfeld-Keyword, Value ist die Summe</returns>
        public System.Collections.Generic.IDictionary<string, decimal> Summenwerte()
        {
            // Returns a new empty dictionary on every call, so this module supplies no totals.
            return new System.Collections.Generic.Dictionary<string, decimal>();
        }
        #endregion IEFAllgemeinHandler-Implementierung
    }
}
