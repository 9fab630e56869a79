/*
 * Drives the workflow for other tangible assets. Run stores the context, the task and the business
 * objects, and OnRunStarted then loads the item list into State. Depending on the task, it either
 * hands single-item entry to an EFAllgemeinWorkItem or builds the evaluation and ends. Event
 * handlers for new, edit, duplicate, delete and save keep TheObjects.Gegenstaende and the list in
 * EFAllgemeinListenHuelle in step and publish selection and refresh events. Validation combines
 * the selected item with the debt row stored in State under a shared key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFAndKoerperlGegenstaende;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.EFAndKoerperlGegenstaende;
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.DORVAFEN.UI.Properties;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Windows.Controls;
using Torderel.DORVAFEN.Basis.Definitions;

namespace Torderel.DORVAFEN.UI.EFAndKoerperlGegenstaende
{
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    [WorkItem("DORVAFEN.Workflow.EFAndKoerperlGegenstaende")]
    [UsedImplicitly]
    internal sealed class EFAndKoerperlGegenstaendeWorkItem : EFBasisWorkItem, IEFAllgemeinHandler
    {
        #region Felder

        /// <summary>
        /// Injected through the constructor; it fills the item list, supplies the empty item, and
        /// writes and deletes items.
        /// </summary>
        private readonly IEFAndKoerperlGegenstaendeDataHandler dataHandler;
        /// <summary>
        /// Backing field for ValidationService; it stays null until the property is first read.
        /// </summary>
        private IEFAndKoerperlGegenstaendeValidation validationService;

        #endregion

        #region Properties

        /// <summary>
        /// Gibt den <see cref="WorkContext"/> beim Start des <see cref="EFAndKoerperlGegenstaendeWorkItem"/> wieder.
        /// </summary>
        private WorkContextKeys StartContext { get; set; }

        /// <summary>
        /// Gibt die Businessobjekte zurück
        /// </summary>
        ///<value>Business object</value>
        private IEFAndKoerperlGegenstaendeBusinessObjects TheObjects { get; set; }
        /// <summary>
        /// Erhält den Task Typ (Liste oder Einzelerfassung)
        /// </summary>
        private DORVAFENDialogTask DORVAFENTask { get; set; }

        /// <summary>
        /// Liefert die Daten für das Allgemein-Tab.
        /// </summary>
        private EFAllgemeinMaskenDaten EFAllgemeinListenHuelle { get; set; }

        /// <summary>
        /// Eingebundener Validierungsteil des Workitems eff. & körperl. Gegenstände
        /// </summary>
        public IEFAndKoerperlGegenstaendeValidation ValidationService
        {
            get
            {
                // The service is resolved from Services on first access and reused on later reads.
                if (validationService == null)
                {
                    validationService = Services.Get<IEFAndKoerperlGegenstaendeValidation>();
                }
                return validationService;
            }
        }

        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor
        /// </summary>
        [InjectionConstructor]
        public EFAndKoerperlGegenstaendeWorkItem(
            [ServiceDependency] IEFAndKoerperlGegenstaendeDataHandler dataHandler)
        {
            this.dataHandler = dataHandler;
        }

        #endregion

        #region Run

        /// <summary>Workflow starten (NICHT in OnRunStarted starten, wenn öffentliche Properties
        /// gesetzt werden müssen, vorher ist dies eine private Property).
        /// </summary>
        /// <param name="startContext"><see cref="WorkContextKeys"/>-Objekt; enthält die Kontextinformationen
        /// (wie z. B. aktueller Datenpfad etc.).</param>
        /// <param name="task">Task mit der das WorkItem gestartet wird.</param>
        public void Run(WorkContextKeys startContext, DORVAFENDialogTask task)
        {
            Guard.ArgumentNotNull(startContext, "startContext");

            // StartContext is read later by LoadData, delete, save, the evaluation and the
            // published task event.
            StartContext = WorkContextKeys.CreateCopy(startContext);
            DORVAFENTask = task;
            // TheObjects is assigned only here, yet LoadData and the item handlers dereference it,
            // so they need a BusinessObjectCreator that is not null at this point.
            if (BusinessObjectCreator != null)
            {
                TheObjects = BusinessObjectCreator.CreateAndKoerperlGegenstaendeBusinessObject();
            }
            // StartContext, DORVAFENTask and TheObjects are set before base.Run because OnRunStarted
            // reads them.
            base.Run();
        }

        /// <summary>
        /// Wird aufgerufen, wenn das Workitems auf gestartet wird
        /// </summary>
        /// <remarks>
        /// Lädt die Gegenstandsliste und zeigt je nach Task
        /// entweder die Bearbeitungsmaske oder die Auswertungsmaske
        /// </remarks>
        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            Activate();
            // The list is loaded for both branches; the evaluation branch loads it a second time
            // because it passes true.
            LoadData();
            // Only DORVAFENEinzerfassung opens single-item entry; every other task value goes to the
            // evaluation.
            if (DORVAFENTask == DORVAFENDialogTask.StarteEF)
            {
                ShowEFAndKoerperlGegenstaende();
            }
            else
            {
                CreateAndShowEFAuswertungAndKoerperlGegenstaende(true);
            }
        }

        /// <summary>
        /// Erstellt die Auswertung der anderen körperlichen Gegenstände
        /// </summary>
        /// <param name="loadDataAndTerminateAfterShow">Ob die Daten nochmals geladen und das WorkItem danach beendet werden soll</param>
        private void CreateAndShowEFAuswertungAndKoerperlGegenstaende(bool loadDataAndTerminateAfterShow)
        {
            if (loadDataAndTerminateAfterShow)
                LoadData();

            // TheObjects is passed through an as-cast to IEFAuswertungInfoProvider, so an object
            // without that interface arrives as null.
            AuswertungErsteller.ErzeugeEFAuswertung(StartContext, TheObjects as IEFAuswertungInfoProvider);

            // The only caller passes true, so this work item ends once the evaluation has been
            // created.
            if (loadDataAndTerminateAfterShow)
                Terminate();
        }

        /// <summary>
        /// Startet den Einzelerfassungstask und beendet diesen WorkItem
        /// </summary>
        private void ShowEFAndKoerperlGegenstaende()
        {
            // The child work item is created under this work item's WorkItems collection.
            EFAllgemeinWorkItem efAllgemeinWorkItem = WorkItems.AddNew<EFAllgemeinWorkItem>("DORVAFEN.Workflow.EFAllgemein");
            // A fresh, empty item is put under the entry-mask key before handing off, so the entry
            // mask does not start on a previous item.
            State["DORVAFEN.State.EFAndKoerperlGegenstaendeErfassungMaskenDaten"] = new EFAndKoerperlGegenstaendeDaten();
            // This reads the list wrapper that LoadData stored; the as-cast yields null if the key
            // holds something else.
            IEFAllgemeinMaskenDaten eFdata = State["DORVAFEN.State.EFAndKoerperlGegenstaendeListeMaskenDaten"]
                as IEFAllgemeinMaskenDaten;
            efAllgemeinWorkItem.LadeEinzelerfassung(eFdata, "Andere körperliche Gegenstände",
                "DORVAFEN.Type.EFAndKoerperlGegenstaendeErfassungView", "");
            // This work item ends right after handing the list to the child work item.
            Terminate();
        }

        #endregion

        /// <summary>
        /// Load the data into the State
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private void LoadData()
        {
            // LoadData needs StartContext, which Run sets, so it must not be called before Run.
            Guard.MemberNotNull(StartContext, "StartContext");

            // The business objects are bound to the data path, the internal mandant id and the
            // Planfall before the list is read.
            TheObjects.InitContext(StartContext.CurrentDataPath, StartContext.IdMandantIntern, StartContext.IdPlanfall);

            // Clearing first keeps a second LoadData call, as in the evaluation path, from adding
            // every item twice; the list wrapper is simply replaced by a new one below.
            TheObjects.Gegenstaende.Clear();

            BindingList<object> daten = dataHandler.FillGegenstandsListe(StartContext, Lesezweck.FuerOberflaeche);

            EFAllgemeinListenHuelle = new EFAllgemeinMaskenDaten();
            // Each element of the BindingList<object> is cast to EFAndKoerperlGegenstaendeDaten,
            // so any other element type throws InvalidCastException here.
            foreach (EFAndKoerperlGegenstaendeDaten daten1 in daten)
            {
                TheObjects.Gegenstaende.Add(daten1);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(daten1);
            }
            // The same item objects sit in both TheObjects.Gegenstaende and the wrapper stored in
            // State, which is why the handlers below add and remove in both places.
            State["DORVAFEN.State.EFAndKoerperlGegenstaendeListeMaskenDaten"] = EFAllgemeinListenHuelle;

            // The empty item from the data handler is stored under its own key.
            State["DORVAFEN.State.EFLeererGegenstand"] = dataHandler.LeererGegenstand();
        }

        #region Events

        /// <summary>
        /// Event-Rückgabe für Task-Start
        /// </summary>
        [EventPublication("topic://DORVAFEN.UI.Event.StartEinzelerfassung")]
        public event EventHandler<EFWorkContextEventArgs> StarteTask;

        /// <summary>
        /// Startet den Task Auswertung über OnStarteTask
        /// </summary>
        private void StartVermoegenTaskAuswertung()
        {
            // The handler is copied to a local first, so an unsubscribe between the null check and
            // the call cannot produce a null call.
            EventHandler<EFWorkContextEventArgs> handler = StarteTask;
            // The published arguments carry StartContext and request the DORVAFENAuswertung task.
            var contextWithAWP = new EFWorkContextEventArgs
                                      { WorkContext = StartContext, IdArtEinzelerfassung = ArtGegenstand.AndKoerperlGegenstaende, IdTask = DORVAFENDialogTask.ErstelleAuswertung };
            if (handler != null)
                handler(this, contextWithAWP);
        }

        /// <summary>
        /// Methode welche auf Eingabe von Gegenstände steuert
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandNeu", ThreadOption.UserInterface)]
        public void OnGegenstandNeu(object sender, EventArgs e)
        {
            try
            {
                // A new blank item is added to both lists and then published for selection, so the
                // view switches to it.
                EFAndKoerperlGegenstaendeDaten data = new EFAndKoerperlGegenstaendeDaten();
                TheObjects.Gegenstaende.Add(data);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(data);
                FireGegenstandSelektieren(data);
            }
            catch (Exception exc)
            {
                // Exceptions are traced and shown here, so they do not propagate back to the event
                // publisher.
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
            }
        }


        /// <summary>
        /// Event-Rückgabe für die Selektion eines Gegenstandes
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.GegenstandSelektieren")]
        public event EventHandler<DataEventArgs<IEFCommonData>> GegenstandSelektieren;

        /// <summary>
        /// Rückgabe des zu selektierenden Gegenstands
        /// </summary>
        /// <param name="gegenstand">zu setzender Gegenstand</param>
        private void FireGegenstandSelektieren(IEFCommonData gegenstand)
        {
            EventHandler<DataEventArgs<IEFCommonData>> handler = GegenstandSelektieren;
            if (handler != null)
            {
                // The selected item is wrapped in DataEventArgs so subscribers get it typed as
                // IEFCommonData.
                DataEventArgs<IEFCommonData> data = new
                    DataEventArgs<IEFCommonData>(gegenstand);
                handler(this, data);
            }
        }

        /// <summary>
        /// Methode welche auf Bearbeiten von Gegenstand steuert
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandBearbeiten", ThreadOption.UserInterface)]
        public void OnGegenstandBearbeiten(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                // Editing only swaps the object under the entry-mask key; the mask data is
                // refreshed first and the bound lists second, so the lists see the new item.
                State["DORVAFEN.State.EFAndKoerperlGegenstaendeErfassungMaskenDaten"] = e.Data;
                FireRefreshEinzelerfassungMaskenDaten();
                FireRefreshBindingLists();
            }
            catch (Exception exception)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Methode welche auf Doppeln von Gegenstand steuert
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandDuplizieren", ThreadOption.UserInterface)]
        public void OnGegenstandDuplizieren(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                Guard.ArgumentNotNull(e, "e");

                EFAndKoerperlGegenstaendeDaten gegenstand =
                    EFAndKoerperlGegenstaendeDaten.CreateCopy(e.Data as EFAndKoerperlGegenstaendeDaten);
                // The copy and each of its debt rows have their ids reset to -1 and their save
                // time cleared, so they do not carry the original's identifiers.
                gegenstand.IdGegenstand = -1;
                gegenstand.IdRecSet = -1;
                gegenstand.DatAenderung = null;
                foreach (EFAndKoerperlGegenstaendeSchuldenZeile schuld in gegenstand.GetSchuldenListe())
                {
                    schuld.IdGegenstand = -1;
                    schuld.IdRecSet = -1;
                    schuld.DatAenderung = null;
                }
                // The copy joins both lists in the same way as a new item and is then selected.
                TheObjects.Gegenstaende.Add(gegenstand);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(gegenstand);

                FireGegenstandSelektieren(gegenstand);
            }
            catch (Exception exception)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Methode welche auf Löschen von Gegenstand steuert
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandLoeschen", ThreadOption.UserInterface)]
        public void OnGegenstandLoeschen(object sender, DataEventArgs<GegenstandLoeschenEventArgs> e)
        {
            try
            {
                Guard.ArgumentNotNull(e, "e");

                GegenstandLoeschenEventArgs eventArgs = e.Data;

                EFAndKoerperlGegenstaendeDaten data = eventArgs.GegenstandToDelete as EFAndKoerperlGegenstaendeDaten;
                IEFCommonData gegenstandNewPosition = eventArgs.GegenstandNewPosition;

                // The item is always removed from the in-memory lists, even when it is not deleted
                // from the database.
                TheObjects.Gegenstaende.Remove(data);
                EFAllgemeinListenHuelle.GegenstandsListe.Remove(data);

                // The database is touched only when the publisher sets DeleteInDB.
                if (eventArgs.DeleteInDB)
                {
                    dataHandler.DeleteGegenstand(StartContext, data);
                }

                // Deleting the last item immediately creates and selects a new blank one, so the
                // list is never left empty; otherwise the position supplied by the publisher is
                // selected.
                if (EFAllgemeinListenHuelle.GegenstandsListe.Count == 0)
                {
                    // Null sender and arguments are fine because OnGegenstandNeu uses neither.
                    OnGegenstandNeu(null, null);
                }
                else
                {
                    FireGegenstandSelektieren(gegenstandNewPosition);
                }
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
            }
        }
        #region EventDefinitionen

        /// <summary>
        /// Event zum neu validieren der Schulden-Zeilen
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.RefreshBindingLists", PublicationScope.Global)]
        public event EventHandler RefreshBindingLists;

        /// <summary>
        /// Fire the event to refresh the Bindings
        /// </summary>
        private void FireRefreshBindingLists()
        {
            EventHandler handler = RefreshBindingLists;
            // Null is passed as EventArgs, so subscribers must not rely on the arguments.
            if (handler != null)
                handler(this, null);
        }

        /// <summary>
        /// Event-Rückgabe zum refreshen der MaskenDaten-Objekte
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.RefreshEinzelerfassungMaskenDaten", PublicationScope.Global)]
        public event EventHandler RefreshMaskenDaten;

        /// <summary>
        /// Raises RefreshMaskenDaten with null arguments when it has subscribers; it is used after
        /// the entry-mask object in State is replaced.
        /// </summary>
        private void FireRefreshEinzelerfassungMaskenDaten()
        {
            EventHandler handler = RefreshMaskenDaten;
            if (handler != null)
                handler(this, null);
        }

        #endregion

        /// <summary>
        /// Methode welche auf Speichern von Gegenstand steuert
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandSpeichern", ThreadOption.UserInterface)]
        public void OnGegenstandSpeichern(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                // The direct cast throws InvalidCastException for any other item type, and the
                // catch below then traces and shows it.
                dataHandler.WriteGegenstand(StartContext,
                                            (EFAndKoerperlGegenstaendeDaten) e.Data);
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
            }
        }

        #endregion

        #region Implementation of IEFAllgemeinHandler

        /// <summary>
        /// Startet den Task Auswertung
        /// </summary>
        public void CreateAndShowEFAuswertung()
        {
            // The evaluation is not created here; a StartEinzelerfassung event is published
            // instead.
            StartVermoegenTaskAuswertung();
        }

        #endregion

        /// <summary>
        /// Gibt den Prüfstatus der ausgewählten Einzelerfassung zurück.
        /// </summary>
        /// <returns>Prüfstatus der aktuellen Einzelerfassung</returns>
        public DORVAFENValidationResult IsValid(IEFCommonData selectedItem)
        {
            // The selected debt row may be missing or of another type, in which case it is null
            // and only the item itself is checked.
            EFAndKoerperlGegenstaendeSchuldenZeile schuldenZeile = base.State["DORVAFEN.State.EFSelectedSchuldenzeile"] as EFAndKoerperlGegenstaendeSchuldenZeile;
            // An as-cast of another item type passes null, which the validation service's guard
            // rejects.
            DORVAFENValidationResult validationResult = ValidationService.IsValid(selectedItem as EFAndKoerperlGegenstaendeDaten, schuldenZeile);

            // Im Falle einer Validierung "Error" das Aktualisieren der Schulden-Fehler veranlassen
            if (validationResult == DORVAFENValidationResult.HasErrors)
                FireRefreshSchuldenErrors();

            return validationResult;
        }

        /// <summary>
        /// Published after a validation that ends in Error, so that debt-row errors are shown
        /// again.
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.RefreshSchuldenErrors", PublicationScope.Global)]
        public event EventHandler RefreshSchuldenErrors;

        /// <summary>
        /// Raises RefreshSchuldenErrors with null arguments when it has subscribers.
        /// </summary>
        private void FireRefreshSchuldenErrors()
        {
            EventHandler handler = RefreshSchuldenErrors;
            if (handler != null)
                handler(this, null);
        }

        /// <summary>
        /// Gibt zurück ob sich die Daten (EFDaten) geändert haben.
        /// </summary>
        /// <param name="selectedItem">Die aktuelle Erfassungsmaske.</param>
        /// <returns>Immer True.</returns>
        public bool IsDirty(IEFCommonData selectedItem)
        {
            // Returns true for every item, so callers always treat the current entry as changed.
            return true;
        }

        /// <summary>
        /// Konfiguriert das Spaltenlayout des Gegenstände-Grids
        /// </summary>
        /// <param name="gridAllgemein">gegenstaende-Grid im Allgemein-Tab</param>
        public void ConfigureGridGegenstaendeSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            // Delegates to the shared grid setup for the general tab.
            ConfigureGridAndKoerperlGegenstaende.ConfigureAndKoerperlGegenstaendeGridAllgemeinSpaltenLayout(gridAllgemein);
        }

        /// <summary>
        /// Returns a new, empty dictionary, so this asset area supplies no sums.
        /// </summary>
        public IDictionary<string, decimal> Summenwerte()
        {
            return new Dictionary<string, decimal>();
        }
    }
}
