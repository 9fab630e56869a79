/*
 * Runs the capture and evaluation of a person's starting assets. Run copies the start context,
 * creates the business-object wrapper and starts the work item. OnRunStarted then loads the items
 * into two lists and stores them in State. After that it either hands off to the general capture
 * work item or creates the evaluation and terminates. Event subscriptions for new, edit,
 * duplicate, delete and save keep TheObjects.Gegenstaende and the list wrapper in step and publish
 * selection and refresh events. The IEFAllgemeinHandler members supply validation, grid layout and
 * the start of the evaluation.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFAnfangsvermoegen;
using Torderel.DORVAFEN.Srv;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.EFAnfangsvermoegen;
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.DORVAFEN.UI.Properties;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework;

namespace Torderel.DORVAFEN.UI.EFAnfangsvermoegen
{
    /// <summary>
    /// Work-Item für die Erfassung der Gegenstände
    /// </summary>
    [UsedImplicitly]
    [WorkItem("DORVAFEN.Workflow.EFAnfangsvermoegen")]
    [SuppressMessage("Microsoft.Performance",
                      "CA1812:AvoidUninstantiatedInternalClasses")]
    sealed internal class EFAnfangsvermoegenWorkItem : EFBasisWorkItem, IEFAllgemeinHandler
    {
        #region Fields

        /// <summary>
        /// Set once by the constructor through injection. It reads the item list, writes and
        /// deletes single items and supplies the empty item template.
        /// </summary>
        private readonly IEFAnfangsvermoegenDataHandler dataHandler;

        /// <summary>
        /// Backing field for ValidationService; it stays null until the property is first read.
        /// </summary>
        private IEFAnfangsvermoegenValidation validationService;
        

        #endregion Fields

        #region Properties

        /// <summary>
        /// Erzeugungskontext
        /// </summary>
        private WorkContextKeys StartContext { get; set; }

        /// <summary>
        /// Die Srv-Hülle
        /// </summary>
        private IEFAnfangsvermoegenBusinessObjects TheObjects { get; set; }

        /// <summary>
        /// Die Workflow-Task
        /// </summary>
        private DORVAFENDialogTask DORVAFENTask { get; set; }

        /// <summary>
        /// Hüllen-Klasse für die allgemeine Erfassung
        /// </summary>
        private EFAllgemeinMaskenDaten EFAllgemeinListenHuelle { get; set; }

        /// <summary>
        /// Returns the IEFAnfangsvermoegenValidation Service
        /// </summary>
        public IEFAnfangsvermoegenValidation ValidationService
        {
            get
            {
                // The service is fetched from the work item's services on first access and cached,
                // so later reads reuse the same instance.
                if (null == validationService)
                {
                    validationService = Services.Get<IEFAnfangsvermoegenValidation>();
                }
                return validationService;
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Standardkonstruktor für den Workflow.
        /// </summary>
        [InjectionConstructor]
        public EFAnfangsvermoegenWorkItem([ServiceDependency]IEFAnfangsvermoegenDataHandler dataHandler)
        {
            this.dataHandler = dataHandler;
        }

        #endregion Constructors

        #region Methods

        #region Running

        /// <summary>
        /// Externer Aufruf
        /// </summary>
        /// <param name="startContext">Startkontext des Workitems</param>
        /// <param name="task">Die auszuführende Dialog-Task</param>
        public void Run(WorkContextKeys startContext, DORVAFENDialogTask task)
        {
            // Only startContext is checked; task is stored as given.
            Guard.ArgumentNotNull(startContext, "startContext");

            // Kontext
            StartContext = WorkContextKeys.CreateCopy(startContext);
            // OnRunStarted uses this value to choose between capture and evaluation.
            DORVAFENTask = task;

            // TheObjects is only assigned here, and LoadData and the event handlers call into it,
            // so they rely on this step having produced an object.
            if (null != BusinessObjectCreator)
            {
                TheObjects = BusinessObjectCreator.CreateAnfangsvermoegenBusinessObject();
            }

            // Callenden Workitem ausführen.
            base.Run();
        }

        /// <inheritdoc />
        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            Activate();
            // Data is loaded before either branch, so State already holds the list wrapper and the
            // empty item when capture or evaluation starts.
            LoadData();

            // Only DORVAFENDialogTask.Dialog opens capture. Any other value, for example Document, goes
            // to the evaluation, which reloads the data and terminates.
            if (DORVAFENTask == DORVAFENDialogTask.StarteEF)
            {
                // Erfassung starten
                ShowEFAnfangsvermoegenGegenstaende();
            }
            else
            {
                // Auswertung
                CreateAndShowEFAuswertungAnfangsvermoegen(true);
            }
        }

        #endregion Running

        #region Auswertung

        /// <summary>
        /// Auswertung Anfangsvermoegen Erzeugung
        /// </summary>
        /// <param name="loadDataAndTerminateAfterShow">True, Methode laedt Daten neu, blendet auch anschliessend aus.</param>
        private void CreateAndShowEFAuswertungAnfangsvermoegen(bool loadDataAndTerminateAfterShow)
        {
            // With true, the data is reloaded before the evaluation and the work item is
            // terminated after it. With false, both steps are skipped and the work item keeps
            // running.
            if (loadDataAndTerminateAfterShow)
            {
                LoadData();
            }

            // TheObjects is passed with an "as" cast, so the evaluation receives null if the
            // wrapper does not implement IEFAuswertungInfoProvider.
            AuswertungErsteller.ErzeugeEFAuswertung(StartContext, TheObjects as IEFAuswertungInfoProvider);

            if (loadDataAndTerminateAfterShow)
            {
                Terminate();
            }
        }
        #endregion Auswertung

        #region Erfassung

        /// <summary>
        /// Starte die Gegenstandsübersicht
        /// </summary>
        private void ShowEFAnfangsvermoegenGegenstaende()
        {
            // The general capture work item is created as a child of this work item and does the
            // actual list and mask handling.
            EFAllgemeinWorkItem eFAllgemein = WorkItems.AddNew<EFAllgemeinWorkItem>("DORVAFEN.Workflow.EFAllgemein");

            // Seeds the capture mask key with a new empty item. OnGegenstandBearbeiten later
            // replaces it with the item the user selects.
            State["DORVAFEN.State.EFAnfangsvermoegenErfassungMaskenDaten"] = new EFAnfangsvermoegenDaten();

            // Reads the wrapper that LoadData stored. The "as" cast yields null if that entry is
            // missing or of another type.
            IEFAllgemeinMaskenDaten maskenDaten = State["DORVAFEN.State.EFAnfangsvermoegenListeMaskenDaten"] as IEFAllgemeinMaskenDaten;
            eFAllgemein.LadeEinzelerfassung(
                    maskenDaten,
                    "Anfangsvermögen",
                    "DORVAFEN.Type.EFAnfangsvermoegenErfassungView",
                    string.Empty);

            Terminate();
        }

        /// <summary>
        /// Lade die Gegenstände.
        /// </summary>
        [SuppressMessage("Microsoft.Performance",
                "CA1822:MarkMembersAsStatic")]
        private void LoadData()
        {
            // Run must have set StartContext first; otherwise the guard throws.
            Guard.MemberNotNull(StartContext, "StartContext");
            
            TheObjects.InitContext(
                    StartContext.CurrentDataPath,
                    StartContext.IdMandantIntern,
                    StartContext.IdPlanfall
                );

            // Clearing first matters because LoadData can run twice. In the evaluation path,
            // OnRunStarted loads and then CreateAndShowEFAuswertungAnfangsvermoegen loads again,
            // and without the clear every item would appear twice.
            TheObjects.Gegenstaende.Clear();

            // The list is typed as object, and the loop below casts each element to
            // EFAnfangsvermoegenDaten, so an element of any other type throws
            // InvalidCastException.
            BindingList<object> gegenstaende = dataHandler.FillGegenstandsListe(StartContext, StartContext.IdPerson);

            // Each load builds a new wrapper, and the State entry below replaces the previous one.
            EFAllgemeinListenHuelle = new EFAllgemeinMaskenDaten();

            // The same instance goes into both lists, so an edit made through one list is seen
            // through the other. The new, duplicate and delete handlers keep this pairing intact.
            foreach (EFAnfangsvermoegenDaten ding in gegenstaende)
            {
                TheObjects.Gegenstaende.Add(ding);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(ding);
            }

            State["DORVAFEN.State.EFAnfangsvermoegenListeMaskenDaten"] = EFAllgemeinListenHuelle;
            // The empty item from the data handler is kept in State next to the list for later use
            // by the capture views.
            State["DORVAFEN.State.EFLeererGegenstand"] = dataHandler.LeererGegenstand();
        }

        /// <summary>
        /// Fordert Anzeige des Views für die Anfangsvermögen-Erfassung an
        /// </summary>
        [EventPublication("topic://DORVAFEN.UI.Event.StartEinzelerfassung", PublicationScope.Global)]
        public event EventHandler<EFWorkContextEventArgs> StarteTask;

        /// <summary>
        /// Anzeige Einzelerfassung
        /// </summary>
        private void StartVermoegenTaskAuswertung()
        {
            // The delegate is copied to a local, so a subscriber leaving between the null check
            // and the call cannot cause a null invocation.
            EventHandler<EFWorkContextEventArgs> handler = StarteTask;

            // The arguments carry the start context, the item kind for starting assets and the
            // Document task.
            EFWorkContextEventArgs args = new EFWorkContextEventArgs()
            {
                WorkContext = this.StartContext,
                IdArtEinzelerfassung = ArtGegenstand.Anfangsvermoegen,
                IdTask = DORVAFENDialogTask.ErstelleAuswertung
            };

            if (handler != null)
            {
                handler(this, args);
            }
        }

        /// <summary>
        /// Gegenstand hinzufügen
        /// </summary>
        [SuppressMessage("Microsoft.Design",
                "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandNeu", ThreadOption.Caller)]
        public void OnGegenstandNeu(object sender, EventArgs e)
        {
            try
            {
                // A new blank item is appended to both lists and then published as the selection,
                // so the views move to it. Errors are traced and shown but not rethrown.
                EFAnfangsvermoegenDaten neuesDing = new EFAnfangsvermoegenDaten();

                TheObjects.Gegenstaende.Add(neuesDing);

                EFAllgemeinListenHuelle.GegenstandsListe.Add(neuesDing);

                FireGegenstandSelektieren(neuesDing);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Gegenstand auswählen.
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.GegenstandSelektieren", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<IEFCommonData>> GegenstandSelektieren;

        private void FireGegenstandSelektieren(IEFCommonData gegenstand)
        {
            // Same local-copy pattern as in StartVermoegenTaskAuswertung; nothing is raised when
            // there are no subscribers.
            EventHandler<DataEventArgs<IEFCommonData>> handler = GegenstandSelektieren;
            if (handler != null)
            {
                var args = new DataEventArgs<IEFCommonData>(gegenstand);
                handler(this, args);
            }
        }

        /// <summary>
        /// Event-Handler für das 'GegenstandBearbeiten'-Event.
        /// </summary>
        [SuppressMessage("Microsoft.Design",
                    "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandBearbeiten", ThreadOption.Caller)]
        public void OnGegenstandBearbeiten(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                // The selected item becomes the current capture mask data. Then the mask is
                // refreshed first and the bound lists second. A null e throws here and is handled
                // by the catch.
                State["DORVAFEN.State.EFAnfangsvermoegenErfassungMaskenDaten"] = e.Data;

                FireRefreshEinzelerfassungMaskenDaten();
                FireRefreshBindingLists();
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Event-Handler für das 'GegenstandDuplizieren'-Event.
        /// </summary>
        [SuppressMessage("Microsoft.Design",
                    "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandDuplizieren", ThreadOption.Caller)]
        public void OnGegenstandDuplizieren(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                Guard.ArgumentNotNull(e, "e");

                // The copy is made from e.Data cast with "as", so only EFAnfangsvermoegenDaten
                // content is carried over.
                EFAnfangsvermoegenDaten kopie = EFAnfangsvermoegenDaten.CreateCopy(e.Data as EFAnfangsvermoegenDaten);
                // The IDs are reset to -1 and the change date is cleared, so the copy does not
                // carry the original's identity or save time.
                kopie.IdGegenstand = -1;
                kopie.IdRecSet = -1;

                kopie.DatAenderung = null;

                // Like a new item, the copy is added to both lists and then selected.
                TheObjects.Gegenstaende.Add(kopie);

                EFAllgemeinListenHuelle.GegenstandsListe.Add(kopie);

                FireGegenstandSelektieren(kopie);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Event-Handler für das 'GegenstandLoeschen'-Event.
        /// </summary>
        [SuppressMessage("Microsoft.Design",
                    "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandLoeschen", ThreadOption.Caller)]
        public void OnGegenstandLoeschen(object sender, DataEventArgs<GegenstandLoeschenEventArgs> e)
        {
            try
            {
                Guard.ArgumentNotNull(e, "e");

                // The publisher supplies both the item to delete and the item to select
                // afterwards.
                GegenstandLoeschenEventArgs eArgs = e.Data;
                EFAnfangsvermoegenDaten gegenstandToDelete = eArgs.GegenstandToDelete as EFAnfangsvermoegenDaten;
                IEFCommonData naechsterGegenstand = eArgs.GegenstandNewPosition;

                // Gegenstand aus der Liste löschen
                TheObjects.Gegenstaende.Remove(gegenstandToDelete);

                // Aus der Grid herausnehmen
                EFAllgemeinListenHuelle.GegenstandsListe.Remove(gegenstandToDelete);

                // persistenten Gegenstand löschen
                dataHandler.DeleteGegenstand(StartContext, gegenstandToDelete);

                // Grid zeigt keine Gegenstände mehr an
                if (EFAllgemeinListenHuelle.GegenstandsListe.Count == 0)
                {
                    // An empty grid gets a new blank item. For example, deleting the only item
                    // leaves a count of 0, and OnGegenstandNeu brings it back to 1 and selects the
                    // blank item. The return skips selecting naechsterGegenstand.
                    OnGegenstandNeu(null, null);
                    return;
                }

                FireGegenstandSelektieren(naechsterGegenstand);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Fordert eine Aktualisierung der BindingLists.
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.RefreshBindingLists", PublicationScope.Global)]
        public event EventHandler RefreshBindingLists;

        private void FireRefreshBindingLists()
        {
            EventHandler handler = RefreshBindingLists;
            if (handler != null)
            {
                // Raised with null event arguments; subscribers must not rely on e.
                handler(this, null);
            }
        }

        /// <summary>
        /// Fordert eine Aktualisierung der Maskendaten an.
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.RefreshEinzelerfassungMaskenDaten", PublicationScope.Global)]
        public event EventHandler RefreshMaskenDaten;

        private void FireRefreshEinzelerfassungMaskenDaten()
        {
            EventHandler handler = RefreshMaskenDaten;
            if (handler != null)
            {
                // Also raised with null event arguments.
                handler(this, null);
            }
        }

        /// <summary>
        /// Event-Handler für das 'GegenstandSpeichern'-Event.
        /// </summary>
        [SuppressMessage("Microsoft.Design",
            "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandSpeichern", ThreadOption.Caller)]
        public void OnGegenstandSpeichern(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                // A direct cast, so data of another type throws InvalidCastException, which the
                // catch below handles.
                EFAnfangsvermoegenDaten datenSatz = (EFAnfangsvermoegenDaten)e.Data;
                dataHandler.WriteGegenstand(StartContext, datenSatz);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
                // Unlike the other handlers, this one rethrows after showing the error, so the
                // publisher of the save event sees the failure.
                throw;
            }
        }
        #endregion Erfassung

        #region IEFAllgemeinHandler Members

        /// <summary>
        /// Auswertung vergangene Steuererklärungszeitraueme erstellen
        /// </summary>
        public void CreateAndShowEFAuswertung()
        {
            // Does not build the evaluation itself. It publishes the StartEinzelerfassung event
            // with task Document and lets a subscriber run it.
            StartVermoegenTaskAuswertung();
        }

        /// <summary>
        /// Gibt Gültigkeit von Anfangsvermögen zurück
        /// </summary>
        public DORVAFENValidationResult IsValid(IEFCommonData selectedItem)
        {
            // Items of another type reach the service as null because of the "as" cast.
            return ValidationService.IsValid(selectedItem as EFAnfangsvermoegenDaten);
        }

        /// <remarks>Rückgabewert Dirty immer True, da nirgendswo das Dirty-Flag verwaltet wird.</remarks>
        public bool IsDirty(IEFCommonData selectedItem)
        {
            return true;
        }

        /// <summary>
        /// Konfiguriert Spaltenlayout für Anfangsvermögen
        /// </summary>
        public void ConfigureGridGegenstaendeSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            // The column layout itself lives in ConfigureGridAnfangsvermoegen.
            ConfigureGridAnfangsvermoegen.ConfigureAnfangsvermoegenGridAllgemeinSpaltenLayout(gridAllgemein);
        }

        /// <summary>
        /// Always returns a new, empty dictionary, so no sum values are supplied for starting
        /// assets.
        /// </summary>
        public System.Collections.Generic.IDictionary<string, decimal> Summenwerte()
        {
            return new System.Collections.Generic.Dictionary<string, decimal>();
        }

        #endregion

        #endregion Methods
    }
}
