/*
 * Drives the "other rights" screen: it loads the items into shared State and a business object,
 * then either opens the general list-and-entry work item or builds the evaluation report and
 * closes. List edits arrive as subscribed events; each one changes TheObjects.Gegenstaende and the
 * list wrapper together, then publishes a selection or refresh event. Run must come first, because
 * it sets the start context, the task and the business objects that LoadData and every handler
 * use. EFRechteErfassungController reads the current entry through the State key set here.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFRechte;
using Torderel.DORVAFEN.UI.Properties;
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.EFRechte;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Windows.Controls;
using Torderel.DORVAFEN.Basis.Globals;

namespace Torderel.DORVAFEN.UI.EFRechte
{
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    [WorkItem("DORVAFEN.Workflow.EFRechte")]
    [UsedImplicitly]
    internal sealed class EFRechteWorkItem : EFBasisWorkItem, IEFAllgemeinHandler
    {
        /// <summary>
        /// Injected through the constructor; it reads, writes and deletes items and supplies the
        /// empty template item.
        /// </summary>
        private readonly IEFRechteDataHandler dataHandler;
        private IEFRechteValidation validationService;

        private WorkContextKeys StartContext { get; set; }
        private DORVAFENDialogTask DORVAFENTask { get; set; }

        private IEFRechteBusinessObjects TheObjects { get; set; }
        private EFAllgemeinMaskenDaten EFAllgemeinListenHuelle { get; set; }

        /// <summary>
        /// Resolved from Services on first use and then kept, so the lookup runs at most once per
        /// work item.
        /// </summary>
        private IEFRechteValidation ValidationService
        {
            get
            {
                if (validationService == null)
                    validationService = Services.Get<IEFRechteValidation>();
                return validationService;
            }
        }

        [InjectionConstructor]
        public EFRechteWorkItem([ServiceDependency] IEFRechteDataHandler dataHandler)
        {
            this.dataHandler = dataHandler;
        }

        public void Run(WorkContextKeys startContext, DORVAFENDialogTask task)
        {
            Guard.ArgumentNotNull(startContext, nameof(startContext));

            // Stores the object returned by WorkContextKeys.CreateCopy rather than the caller's
            // reference, and every later data call uses this stored value.
            StartContext = WorkContextKeys.CreateCopy(startContext);
            DORVAFENTask = task;

            // TheObjects stays null when no creator is available, and LoadData then fails on its
            // first call to it.
            if (BusinessObjectCreator != null)
                TheObjects = BusinessObjectCreator.CreateRechteBusinessObject();

            base.Run();
        }

        /// <summary>
        /// Activation and data loading happen before either branch, so both the entry view and the
        /// report find the list in State.
        /// </summary>
        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            Activate();
            LoadData();

            // Any task other than EFErfassung opens the report. That path reloads the data and
            // then terminates this work item.
            if (DORVAFENTask == DORVAFENDialogTask.StarteEF)
                ShowEFRechte();
            else
                CreateAndShowEFAuswertungRechte(true);
        }

        private void CreateAndShowEFAuswertungRechte(bool loadDataAndTerminateAfterShow)
        {
            // The flag controls both the reload and the termination, so a caller that passes false
            // keeps the work item alive.
            if (loadDataAndTerminateAfterShow)
                LoadData();

            // The as cast hands null to the report builder if the business object does not
            // implement IEFAuswertungInfoProvider.
            AuswertungErsteller.ErzeugeEFAuswertung(StartContext, TheObjects as IEFAuswertungInfoProvider);

            if (loadDataAndTerminateAfterShow)
                Terminate();
        }

        private void ShowEFRechte()
        {
            var eFWorkItem = WorkItems.AddNew<EFAllgemein.EFAllgemeinWorkItem>("DORVAFEN.Workflow.EFAllgemein");
            // The entry view takes its controller from that work item and does not create one.
            eFWorkItem.Items.AddNew<EFRechteErfassungController>();
            // An empty EFRechteDaten is placed in State before the child work item loads, so the
            // entry controller always finds an entry object under this key.
            State["DORVAFEN.State.EFRechteErfassungMaskenDaten"] = new EFRechteDaten();
            // This key is filled by LoadData, which OnRunStarted always runs before this method.
            var entwicklung = State["DORVAFEN.State.EFRechteListeMaskenDaten"] as IEFAllgemeinMaskenDaten;
            eFWorkItem.LadeEinzelerfassung(entwicklung, "Sonstige Rechte", "DORVAFEN.Type.EFRechteErfassungView", "");
            // workitem-terminierung. Damit wird der event GegenstandSelektieren in EFAllgemeinWorkItem von keinem Controller
            // entgegen genommen und führt zu einem erneuten Aufruf von LadeGegenstandsliste
            Terminate();
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private void LoadData()
        {
            Guard.MemberNotNull(StartContext, nameof(StartContext));

            // The context is applied and the item collection cleared before refilling, so calling
            // LoadData again leaves no duplicate items.
            TheObjects.InitContext(StartContext.CurrentDataPath, StartContext.IdMandantIntern, StartContext.IdPlanfall);
            TheObjects.Gegenstaende.Clear();

            var liste = dataHandler.FillGegenstandsListe(StartContext, Lesezweck.FuerOberflaeche);
            EFAllgemeinListenHuelle = new EFAllgemeinMaskenDaten();
            // The typed foreach casts each element, so any list item that is not an EFRechteDaten
            // throws instead of being skipped.
            foreach (EFRechteDaten item in liste)
            {
                // Each item goes into both collections. All later add and remove handlers must
                // keep these two lists in step.
                TheObjects.Gegenstaende.Add(item);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(item);
            }
            State["DORVAFEN.State.EFRechteListeMaskenDaten"] = EFAllgemeinListenHuelle;
            // Stores the handler's empty template item alongside the list for other readers of
            // State.
            State["DORVAFEN.State.EFLeererGegenstand"] = dataHandler.LeererGegenstand();
        }

        [EventPublication("topic://DORVAFEN.UI.Event.StartEinzelerfassung")]
        public event EventHandler<EFWorkContextEventArgs> StarteTask;

        private void StartVermoegenTaskAuswertung()
        {
            var args = new EFWorkContextEventArgs
            {
                WorkContext = StartContext,
                IdArtEinzelerfassung = ArtGegenstand.Rechte,
                IdTask = DORVAFENDialogTask.ErstelleAuswertung
            };
            // The event is null when nothing is subscribed, so it is raised only when at least one
            // subscriber exists.
            if (StarteTask != null)
                StarteTask(this, args);
        }

        #region EFListenEvents

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandNeu", ThreadOption.UserInterface)]
        public void OnGegenstandNeu(object sender, EventArgs e)
        {
            try
            {
                // A new item joins both lists and is then selected, which leads to
                // OnGegenstandBearbeiten placing it in the entry form.
                var daten = new EFRechteDaten();
                TheObjects.Gegenstaende.Add(daten);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(daten);
                
                FireGegenstandSelektieren(daten);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        [EventPublication("topic://DORVAFEN.Event.GegenstandSelektieren", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<IEFCommonData>> GegenstandSelektieren;

        private void FireGegenstandSelektieren(IEFCommonData gegenstand)
        {
            if (GegenstandSelektieren != null)
            {
                DataEventArgs<IEFCommonData> args = new DataEventArgs<IEFCommonData>(gegenstand);
                GegenstandSelektieren(this, args);
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandBearbeiten", ThreadOption.UserInterface)]
        public void OnGegenstandBearbeiten(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                // State is updated before the refresh events fire, so listeners that read
                // DORVAFEN.State.EFRechteErfassungMaskenDaten already see the chosen item.
                State["DORVAFEN.State.EFRechteErfassungMaskenDaten"] = e.Data;
                FireRefreshEinzelerfassungMaskenDaten();
                FireRefreshBindingLists();
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandDuplizieren", ThreadOption.UserInterface)]
        public void OnGegenstandDuplizieren(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                Guard.ArgumentNotNull(e, nameof(e));

                // If e.Data is not an EFRechteDaten, the as cast passes null to CreateCopy.
                var daten = EFRechteDaten.CreateCopy(e.Data as EFRechteDaten);
                // Resets the copied keys and change date, so the duplicate keeps none of the
                // source row's identity or timestamp.
                daten.IdGegenstand = -1;
                daten.IdRecSet = -1;
                daten.DatAenderung = null;
                
                TheObjects.Gegenstaende.Add(daten);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(daten);
                
                FireGegenstandSelektieren(daten);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandLoeschen", ThreadOption.UserInterface)]
        public void OnGegenstandLoeschen(object sender, DataEventArgs<GegenstandLoeschenEventArgs> e)
        {
            try
            {
                Guard.ArgumentNotNull(e, nameof(e));

                GegenstandLoeschenEventArgs args = e.Data;
                EFRechteDaten daten = args.GegenstandToDelete as EFRechteDaten;
                IEFCommonData nextRow = args.GegenstandNewPosition;
                
                // Removes the item from memory first. The database delete runs only when the event
                // asks for it, so unsaved rows are simply dropped.
                TheObjects.Gegenstaende.Remove(daten);
                EFAllgemeinListenHuelle.GegenstandsListe.Remove(daten);

                // Once the last row is gone, a fresh empty item is created so the list always has
                // a selection; otherwise the supplied next row is selected.
                if (args.DeleteInDB)
                    dataHandler.DeleteGegenstand(StartContext, daten);

                    // die letzte Zeile wurde gelöscht
                if (EFAllgemeinListenHuelle.GegenstandsListe.Count == 0)
                    OnGegenstandNeu(null, null);
                else
                    FireGegenstandSelektieren(nextRow);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        [EventPublication("topic://DORVAFEN.Event.RefreshBindingLists", PublicationScope.Global)]
        public event EventHandler RefreshBindingLists;

        private void FireRefreshBindingLists()
        {
            if (RefreshBindingLists != null)
            {
                RefreshBindingLists(this, null);
            }
        }

        [EventPublication("topic://DORVAFEN.Event.RefreshEinzelerfassungMaskenDaten", PublicationScope.Global)]
        public event EventHandler RefreshMaskenDaten;

        private void FireRefreshEinzelerfassungMaskenDaten()
        {
            if (RefreshMaskenDaten != null)
            {
                RefreshMaskenDaten(this, null);
            }
        }

        #endregion

        #region EFEinzelerfassungEvents

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandSpeichern", ThreadOption.UserInterface)]
        public void OnGegenstandSpeichern(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                // The direct cast throws for any other item type, and the catch below reports that
                // error.
                dataHandler.WriteGegenstand(StartContext, (EFRechteDaten)e.Data);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }
        #endregion

        #region Interface: IEFAllgemeinHandler
        public void CreateAndShowEFAuswertung() => StartVermoegenTaskAuswertung();
        /// <summary>
        /// The as cast sends null to the validation service when the item is not an EFRechteDaten.
        /// </summary>
        public DORVAFENValidationResult IsValid(IEFCommonData selectedItem) => ValidationService.IsValid(selectedItem as EFRechteDaten);
        /// <summary>
        /// Every item counts as changed whatever its content.
        /// </summary>
        public bool IsDirty(IEFCommonData selectedItem) => true;
        public void ConfigureGridGegenstaendeSpaltenLayout(ExtendedGrid gridAllgemein) => ConfigureGridRechte.ConfigureRechteGridAllgemeinSpaltenLayout(gridAllgemein);
        /// <summary>
        /// This screen shows no totals, so an empty dictionary is returned.
        /// </summary>
        public IDictionary<string, decimal> Summenwerte() => new Dictionary<string, decimal>();
        #endregion
    }
}
