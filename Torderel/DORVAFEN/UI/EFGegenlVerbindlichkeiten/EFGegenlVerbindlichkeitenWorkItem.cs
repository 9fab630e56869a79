/*
 * Runs the entry and evaluation workflow for counter-performances and liabilities. Run stores the
 * start context and the task, creates the business objects and calls base.Run, and OnRunStarted
 * then loads the items and either opens the general single-entry work item or builds the
 * evaluation. Loaded items live in two lists, TheObjects.Gegenstaende and
 * EFAllgemeinListenHuelle.GegenstandsListe, which the new, duplicate and delete handlers always
 * change together. Saving and deleting go through the injected data handler, and published events
 * tell the views which item to select or when to refresh. Validation is passed to a service that
 * is fetched on first use.
 */
namespace Torderel.DORVAFEN.UI.EFGegenlVerbindlichkeiten
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.EventModel;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.ServiceModel;
    using Torderel.Framework.Windows.Controls;
    using Torderel.Framework.WorkItemModel;

    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.Basis.Definitions;
    using Torderel.DORVAFEN.Basis.Globals;
    using Torderel.DORVAFEN.EFAllgemein;
    using Torderel.DORVAFEN.EFGegenlVerbindlichkeiten;
    using Torderel.DORVAFEN.Srv.Business;
    using Torderel.DORVAFEN.Srv.EFGegenlVerbindlichkeiten;
    using IEFGegenlVerbindlichkeitenBusinessObjects = Torderel.DORVAFEN.Srv.EFGegenlVerbindlichkeiten.IEFGegenlVerbindlichkeitenBusinessObjects;
    using Torderel.DORVAFEN.UI.EFAllgemein;
    using Torderel.DORVAFEN.UI.Properties;

    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    [WorkItem("DORVAFEN.Workflow.EFGegenlVerbindlichkeiten")]
    [UsedImplicitly]
    internal sealed class EFGegenlVerbindlichkeitenWorkItem : EFBasisWorkItem, IEFAllgemeinHandler
    {
        /// <summary>
        /// Injected through the constructor; it reads the item and person lists and writes and
        /// deletes single items.
        /// </summary>
        private readonly IEFGegenlVerbindlichkeitenDataHandler dataHandler;

        /// <summary>
        /// WorkContextKeys.
        /// </summary>
        private WorkContextKeys StartContext { get; set; }

        /// <summary>
        /// Chooses in OnRunStarted between the entry screen and the evaluation.
        /// </summary>
        private DORVAFENDialogTask DORVAFENTask { get; set; }

        /// <summary>
        /// Set in Run only when a BusinessObjectCreator is available; its Gegenstaende list holds
        /// the same items as EFAllgemeinListenHuelle.GegenstandsListe.
        /// </summary>
        private IEFGegenlVerbindlichkeitenBusinessObjects TheObjects { get; set; }

        /// <summary>
        /// Replaced with a new wrapper on every LoadData and stored in State, where the
        /// single-entry screen reads it.
        /// </summary>
        private IEFAllgemeinMaskenDaten EFAllgemeinListenHuelle { get; set; }

        private IEFGegenlVerbindlichkeitenValidation validationService;

        public IEFGegenlVerbindlichkeitenValidation ValidationService
        {
            get
            {
                // Caches the first non-null service; if the lookup returns null, the next access
                // looks it up again.
                if (this.validationService == null)
                {
                    this.validationService =
                        this.Services.Get < IEFGegenlVerbindlichkeitenValidation > ();
                }
                return this.validationService;
            }
        }

        [InjectionConstructor]
        public EFGegenlVerbindlichkeitenWorkItem(
            [ServiceDependency] IEFGegenlVerbindlichkeitenDataHandler dataHandler)
        {
            this.dataHandler = dataHandler;
        }

        public void Run(WorkContextKeys startContext, DORVAFENDialogTask task)
        {
            // A null context throws before any state is stored.
            Guard.ArgumentNotNull(startContext, "startContext");

            this.StartContext = WorkContextKeys.CreateCopy(startContext);
            this.DORVAFENTask = task;

            if (this.BusinessObjectCreator != null)
            {
                TheObjects = BusinessObjectCreator.CreateGegenlVerbindlichkeitenBusinessObject();
            }
            // StartContext and DORVAFENTask are set before base.Run because OnRunStarted reads both.
            base.Run();
        }

        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            this.Activate();

            LoadData();

            // Only Erfassung opens the entry screen; every other task value produces the
            // evaluation.
            if (this.DORVAFENTask == DORVAFENDialogTask.StarteEF)
            {
                ShowEFGegenlVerbindlichkeiten();
            }
            else
            {
                // Passing true reloads the data a second time, since LoadData already ran above,
                // and ends the work item after the evaluation.
                this.CreateAndShowEFAuswertungGegenlVerbindlichkeiten(true);
            }
        }

        /// <summary>
        /// Fills both item lists from the data handler and puts the person list, the list wrapper
        /// and an empty item into State under the keys the views read.
        /// </summary>
        private void LoadData()
        {
            // Null-Check schon am Anfang
            Guard.ArgumentNotNull(StartContext, "StartContext");

            // The business objects take their data path and ids from the start context before any
            // items are added.
            TheObjects.InitContext(StartContext.CurrentDataPath, StartContext.IdMandantIntern, StartContext.IdPlanfall);
            // Clearing first stops a second call, as on the evaluation path, from adding every
            // item twice.
            TheObjects.Gegenstaende.Clear();

            BindingList<object> tmpDaten = dataHandler.FillGegenstandsListe(StartContext,
                Lesezweck.FuerOberflaeche);

            EFAllgemeinListenHuelle = new EFAllgemeinMaskenDaten();
            // The foreach cast throws InvalidCastException if the data handler returns any element
            // that is not an EFGegenlVerbindlichkeitenDaten.
            foreach (EFGegenlVerbindlichkeitenDaten gegenstand in tmpDaten)
            {
                TheObjects.Gegenstaende.Add(gegenstand);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(gegenstand);
            }
            State["DORVAFEN.State.EFGegenlVerbindlichkeitenPersonenListe"] =
                this.dataHandler.FillPersonenListe(StartContext);
            State["DORVAFEN.State.EFGegenlVerbindlichkeitenListeMaskenDaten"] = EFAllgemeinListenHuelle;
            State["DORVAFEN.State.EFLeererGegenstand"] =
                dataHandler.LeererGegenstand();
        }

        private void ShowEFGegenlVerbindlichkeiten()
        {
            EFAllgemeinWorkItem eFAllgemeinWorkItem = WorkItems.AddNew<EFAllgemeinWorkItem>("DORVAFEN.Workflow.EFAllgemein");

            // The entry mask starts on a fresh empty record; OnGegenstandBearbeiten later replaces
            // it with the selected item.
            State["DORVAFEN.State.EFGegenlVerbindlichkeitenErfassungMaskenDaten"] =
                new EFGegenlVerbindlichkeitenDaten();

            var maskenDaten =
                State["DORVAFEN.State.EFGegenlVerbindlichkeitenListeMaskenDaten"] as IEFAllgemeinMaskenDaten;
            // The wrapper stored by LoadData is handed over, so the child work item shows the same
            // item objects this work item adds to and removes from.
            eFAllgemeinWorkItem.LadeEinzelerfassung(maskenDaten,
                "Gegenleistungen und Verbindlichkeiten",
                "DORVAFEN.Type.EFGegenlVerbindlichkeitenErfassungView", string.Empty);

            Terminate();
        }

        /// <summary>
        /// With true, the data is reloaded and the work item ends afterwards; with false, the
        /// current data is used and the work item stays alive.
        /// </summary>
        private void CreateAndShowEFAuswertungGegenlVerbindlichkeiten(bool loadDataAndTerminateAfterShow)
        {
            if (loadDataAndTerminateAfterShow)
            {
                LoadData();
            }

            // The as-cast passes null when the business objects do not implement
            // IEFAuswertungInfoProvider.
            AuswertungErsteller.ErzeugeEFAuswertung(StartContext, this.TheObjects as IEFAuswertungInfoProvider);


            if (loadDataAndTerminateAfterShow)
            {
                Terminate();
            }
        }

        #region STARTET EINE WEITERE TASK IM CLIENT EFErfassung

        [EventPublication("topic://DORVAFEN.UI.Event.StartEinzelerfassung", PublicationScope.Global)]
        public event EventHandler<EFWorkContextEventArgs> StarteTask;

        /// <summary>
        /// Asks, through a global event, for a new task that shows the evaluation for this
        /// category, carrying the same start context; CreateAndShowEFAuswertung calls it.
        /// </summary>
        private void StartVermoegenTaskAuswertung()
        {
            // The handler is copied into a local first, so an unsubscribe between the null check
            // and the call cannot make it null.
            EventHandler<EFWorkContextEventArgs> handler = StarteTask;
            EFWorkContextEventArgs e = new EFWorkContextEventArgs();
            e.WorkContext = StartContext;
            e.IdArtEinzelerfassung = ArtGegenstand.SchenkGegenLeistungVerbindlichkeit;
            e.IdTask = DORVAFENDialogTask.ErstelleAuswertung;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        #endregion

        #region EVENTS AUS DEM UI

        /// <summary>
        /// Adds one empty record to both lists and selects it; OnGegenstandLoeschen also calls this
        /// with null arguments when the last item is gone.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandNeu", ThreadOption.UserInterface)]
        public void OnGegenstandNeu(object sender, EventArgs e)
        {
            try
            {
                var neuerGegenstand = new EFGegenlVerbindlichkeitenDaten();
                this.TheObjects.Gegenstaende.Add(neuerGegenstand);
                this.EFAllgemeinListenHuelle.GegenstandsListe.Add(neuerGegenstand);

                this.FireGegenstandSelektieren(neuerGegenstand);
            }
            catch (Exception exception)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Workflow");
            }
        }

        [EventPublication("topic://DORVAFEN.Event.GegenstandSelektieren", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<IEFCommonData>> GegenstandSelektieren;

        /// <summary>
        /// Publishes the item that the views should select; nothing is sent when there are no
        /// subscribers.
        /// </summary>
        private void FireGegenstandSelektieren(IEFCommonData gegenstand)
        {
            EventHandler<DataEventArgs<IEFCommonData>> handler = GegenstandSelektieren;
            if (handler != null)
            {
                var dataEventArgs = new DataEventArgs<IEFCommonData>(gegenstand);
                handler(this, dataEventArgs);
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandBearbeiten", ThreadOption.UserInterface)]
        public void OnGegenstandBearbeiten(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                // The item is stored before the refresh events fire, so their handlers read the
                // newly selected item.
                State["DORVAFEN.State.EFGegenlVerbindlichkeitenErfassungMaskenDaten"] = e.Data;
                this.FireRefreshEinzelerfassungMaskenDaten();
                this.FireRefreshBindingLists();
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
                Guard.ArgumentNotNull(e, "e");
                var gegenstand = e.Data as EFGegenlVerbindlichkeitenDaten;
                // If e.Data is not an EFGegenlVerbindlichkeitenDaten, gegenstand is null when it
                // is passed to CreateCopy.
                var gegenstandDupliziert = EFGegenlVerbindlichkeitenDaten.CreateCopy(gegenstand);
                // The copy gets -1 for both ids and no change date, so it does not carry the
                // identity or save time of its source.
                gegenstandDupliziert.IdGegenstand = -1;
                gegenstandDupliziert.IdRecSet = -1;
                gegenstandDupliziert.DatAenderung = null;
                this.TheObjects.Gegenstaende.Add(gegenstandDupliziert);
                this.EFAllgemeinListenHuelle.GegenstandsListe.Add(gegenstandDupliziert);
                this.FireGegenstandSelektieren(gegenstandDupliziert);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Removes the item from both lists and deletes it in the database only when asked, then
        /// selects the given replacement or creates a new item.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandLoeschen", ThreadOption.UserInterface)]
        public void OnGegenstandLoeschen(object sender, DataEventArgs<GegenstandLoeschenEventArgs> e)
        {
            try
            {
                Guard.ArgumentNotNull(e, "e");
                GegenstandLoeschenEventArgs loeschargs = e.Data;
                var loeschGegenstand = loeschargs.GegenstandToDelete as EFGegenlVerbindlichkeitenDaten;
                IEFCommonData newGegenstand = loeschargs.GegenstandNewPosition;

                this.TheObjects.Gegenstaende.Remove(loeschGegenstand);
                this.EFAllgemeinListenHuelle.GegenstandsListe.Remove(loeschGegenstand);

                // When DeleteInDB is false, the item is only removed from the lists and no data
                // handler call is made.
                if (loeschargs.DeleteInDB)
                {
                    this.dataHandler.DeleteGegenstand(this.StartContext, loeschGegenstand);
                }

                // Alle EF-Objekte sind gelöscht worden, es muss wieder ein neues Objekt erzeugt werden
                if (this.EFAllgemeinListenHuelle.GegenstandsListe.Count == 0)
                {
                    // This keeps the list from ever staying empty: a fresh record is created and
                    // selected in place of the given replacement.
                    this.OnGegenstandNeu(null, null);
                }
                else
                {
                    this.FireGegenstandSelektieren(newGegenstand);
                }
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        #endregion

        [EventPublication("topic://DORVAFEN.Event.RefreshBindingLists", PublicationScope.Global)]
        public event EventHandler RefreshBindingLists;

        private void FireRefreshBindingLists()
        {
            EventHandler handler = this.RefreshBindingLists;
            if (handler != null)
            {
                // Subscribers get null event arguments and must not read them.
                handler(this, null);
            }
        }

        [EventPublication("topic://DORVAFEN.Event.RefreshEinzelerfassungMaskenDaten", PublicationScope.Global)]
        public event EventHandler RefreshMaskenDaten;

        private void FireRefreshEinzelerfassungMaskenDaten()
        {
            EventHandler handler = this.RefreshMaskenDaten;
            if (handler != null)
            {
                handler(this, null);
            }
        }


        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandSpeichern", ThreadOption.UserInterface)]
        public void OnGegenstandSpeichern(object sender, DataEventArgs<IEFCommonData> e)
        {
            // The direct cast throws InvalidCastException for any other data type; this is caught
            // and shown to the user like a write failure.
            try
            {
                // Only writes the item; this handler fires no refresh or selection event.
                this.dataHandler.WriteGegenstand(
                                this.StartContext,
                                (EFGegenlVerbindlichkeitenDaten)e.Data);
            }
            catch (Exception exception)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Workflow");
            }
        }

        #region EVENTS AUS DEM UI

        public void CreateAndShowEFAuswertung()
        {
            // The evaluation is requested through the event, not built here, so it runs as a
            // separate task.
            StartVermoegenTaskAuswertung();
        }

        #endregion

        #region IEFAllgemeinHandler Members

        public DORVAFENValidationResult IsValid(IEFCommonData selectedItem)
        {
            // Any item that is not an EFGegenlVerbindlichkeitenDaten reaches the validation
            // service as null.
            return this.ValidationService.IsValid(selectedItem as EFGegenlVerbindlichkeitenDaten);
        }

        /// <summary>
        /// Always reports changes, so every dirty check is decided by the user interface.
        /// </summary>
        public bool IsDirty(IEFCommonData selectedItem)
        {
            // Die Löschlogik existiert bereits in der GUI
            // Alle Dirty-Prüfungen erfolgen in der GUI.
            return true;
        }

        public void ConfigureGridGegenstaendeSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            ConfigureGridGegenlVerbindlichkeiten.ConfigureGegenlVerbindlichkeitenGridAllgemeinSpaltenLayout(gridAllgemein);
        }

        public IDictionary<string, decimal> Summenwerte()
        {
            // Returns a new empty dictionary on every call, so no totals are shown for this
            // category.
            return new Dictionary<string, decimal>();
        }

        #endregion
    }
}
