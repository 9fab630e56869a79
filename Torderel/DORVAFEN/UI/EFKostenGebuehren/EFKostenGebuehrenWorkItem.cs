/*
 * Runs the cost-and-fee entry screen for one case. On start it loads the case's items into two
 * parallel lists: the business-object set and a list wrapper kept in shared State. It then either
 * hands them to a generic single-entry work item or produces an evaluation and terminates. While
 * entry is open, it handles new, edit, duplicate, delete and save events by changing both lists in
 * step, calling the data handler for database writes and deletes, and publishing selection and
 * refresh events back. The interface members supply the generic screen with grid layout,
 * validation and the evaluation hook.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFKostenGebuehren;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.EFKostenGebuehren;
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.DORVAFEN.UI.Properties;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.UI.EFKostenGebuehren
{
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    [WorkItem("DORVAFEN.Workflow.EFKostenGebuehren")]
    [UsedImplicitly]
    internal sealed class EFKostenGebuehrenWorkItem : EFBasisWorkItem, IEFAllgemeinHandler
    {
        #region Fields etc.

        /// <summary>
        /// Injected once through the constructor; every read, write and delete against the data
        /// store goes through it, always with StartContext.
        /// </summary>
        private readonly IEFKostenGebuehrenDataHandler dataHandler;
        private IEFKostenGebuehrenValidation validationService;
        private WorkContextKeys StartContext { get; set; }
        private DORVAFENDialogTask DORVAFENTask { get; set; }
        /// <summary>
        /// Set only in Run and only when BusinessObjectCreator is non-null; LoadData dereferences
        /// it without a check, so it must exist before the run starts.
        /// </summary>
        private IEFKostenGebuehrenBusinessObjects TheObjects { get; set; }
        /// <summary>
        /// Its GegenstandsListe mirrors TheObjects.Gegenstaende: every add and remove below is
        /// applied to both, so grid and business objects hold the same items. A new wrapper
        /// replaces it on each LoadData.
        /// </summary>
        private IEFAllgemeinMaskenDaten EFAllgemeinListenHuelle { get; set; }
        private IEFKostenGebuehrenValidation ValidationService
        {
            get
            {
                // Resolved on first use, not in the constructor; a found service is cached, while
                // a null result is looked up again on the next access.
                if (validationService == null)
                {
                    validationService = Services.Get<IEFKostenGebuehrenValidation>();
                }
                return validationService;
            }
        }

        #endregion

        [InjectionConstructor]
        public EFKostenGebuehrenWorkItem([ServiceDependency] IEFKostenGebuehrenDataHandler dataHandler)
        {
            this.dataHandler = dataHandler;
        }

        #region Run

        /// <summary>
        /// Context, task and a fresh business-object set are all stored before the base run starts,
        /// because LoadData and OnRunStarted read them.
        /// </summary>
        public void Run(WorkContextKeys startContext, DORVAFENDialogTask task)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            StartContext = WorkContextKeys.CreateCopy(startContext);
            DORVAFENTask = task;

            if (BusinessObjectCreator != null)
            {
                TheObjects = BusinessObjectCreator.CreateKostenGebuehrenBusinessObject();
            }

            base.Run();
        }

        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            Activate();

            LoadData();

            // Only Einzelerfassung opens the entry screen; every other task value goes straight to
            // the evaluation and ends this work item.
            if (DORVAFENTask == DORVAFENDialogTask.StarteEF)
            {
                ShowEFKostenGebuehren();
            }
            else
            {
                // Passing true makes the evaluation path call LoadData a second time, right after
                // the load above.
                CreateAndShowEFAuswertungKostenGebuehren(true);
            }
        }

        private void LoadData()
        {
            Guard.MemberNotNull(StartContext, "StartContext");

            // Binds the business objects to the data path, client and plan case before any items
            // are added.
            TheObjects.InitContext(StartContext.CurrentDataPath, StartContext.IdMandantIntern,
                                   StartContext.IdPlanfall);

            // Cleared first so a repeated LoadData does not append the same items again; the
            // wrapper is recreated rather than cleared.
            TheObjects.Gegenstaende.Clear();
            var objects = dataHandler.FillGegenstandsListe(StartContext, Lesezweck.FuerOberflaeche);

            EFAllgemeinListenHuelle = new EFAllgemeinMaskenDaten();
            // The foreach casts each element to EFKostenGebuehrenDaten, so an element of any other
            // type throws InvalidCastException.
            foreach (EFKostenGebuehrenDaten item in objects)
            {
                TheObjects.Gegenstaende.Add(item);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(item);
            }
            // Publishes the item list and an empty template item in shared State, where the child
            // work item and the controller look them up by key.
            State["DORVAFEN.State.EFKostenGebuehrenListeMaskenDaten"] = EFAllgemeinListenHuelle;
            State["DORVAFEN.State.EFLeererGegenstand"] = dataHandler.LeererGegenstand();
        }

        private void ShowEFKostenGebuehren()
        {
            var workItem = WorkItems.AddNew<EFAllgemeinWorkItem>("DORVAFEN.Workflow.EFAllgemein");
            // The form starts on a blank item until an edit event stores the selected one under
            // the same key.
            State["DORVAFEN.State.EFKostenGebuehrenErfassungMaskenDaten"] = new EFKostenGebuehrenDaten();
            IEFAllgemeinMaskenDaten eFListeMaskenDaten = State["DORVAFEN.State.EFKostenGebuehrenListeMaskenDaten"] as IEFAllgemeinMaskenDaten;
            workItem.LadeEinzelerfassung(eFListeMaskenDaten, "Kosten und Gebühren", "DORVAFEN.Type.EFKostenGebuehrenErfassungView", string.Empty);
            // Terminates right after handing the list to the child work item.
            Terminate();
        }

        private void CreateAndShowEFAuswertungKostenGebuehren(bool loadDataAndTerminateAfterShow)
        {
            if (loadDataAndTerminateAfterShow)
            {
                LoadData();
            }
            // The as-cast passes null when the business-object set does not implement the info
            // provider interface.
            AuswertungErsteller.ErzeugeEFAuswertung(StartContext, TheObjects as IEFAuswertungInfoProvider);          
            if (loadDataAndTerminateAfterShow)
            {
                // Only the self-loading path terminates; with false, loading and lifetime stay
                // with the caller.
                Terminate();
            }
        }

        #endregion


        #region Einzelerfassung Va.

        [EventPublication("topic://DORVAFEN.UI.Event.StartEinzelerfassung", PublicationScope.Global)]
        public event EventHandler<EFWorkContextEventArgs> StarteTask;

        private void StartVermoegenTaskAuswertung()
        {
            // The delegate is copied to a local before the null check, so an unsubscribe between
            // check and call cannot leave it null.
            EventHandler<EFWorkContextEventArgs> handler = StarteTask;
            // Requests the asset evaluation task for cost and fee items with the current context,
            // leaving it to the subscriber to start.
            var args = new EFWorkContextEventArgs()
            {
                WorkContext = StartContext,
                IdArtEinzelerfassung = ArtGegenstand.KostenGebuehren,
                IdTask = DORVAFENDialogTask.ErstelleAuswertung
            };
            if (handler != null) handler(this, args);
        }

        #endregion

        #region Event-Handler

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandNeu", ThreadOption.UserInterface)]
        public void OnGegenstandNeu(object sender, EventArgs e)
        {
            try
            {
                // A blank item goes into both lists and is then selected through the published
                // event, so the grid moves onto it.
                var neu = new EFKostenGebuehrenDaten();
                TheObjects.Gegenstaende.Add(neu);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(neu);
                FireGegenstandSelektieren(neu);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Veranlasst den zentralen Workitem zum aktuellen Gegenstand zu wechseln und diesen im Grid zu selektieren.
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.GegenstandSelektieren", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<IEFCommonData>> GegenstandSelektieren;
        private void FireGegenstandSelektieren(IEFCommonData gegenstand)
        {
            EventHandler<DataEventArgs<IEFCommonData>> handler = GegenstandSelektieren;
            if (handler != null)
            {
                var args = new DataEventArgs<IEFCommonData>(gegenstand);
                handler(this, args);
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandBearbeiten", ThreadOption.UserInterface)]
        public void OnGegenstandBearbeiten(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                // Stores the item instance itself as form data, so the controller's setters, which
                // read this same State key, write straight into the listed item.
                State["DORVAFEN.State.EFKostenGebuehrenErfassungMaskenDaten"] = e.Data;
                FireRefreshEinzelerfassungMaskenDaten();
                // Form data is refreshed before the binding lists, so the grid redraws with the
                // item already on the form.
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
                Guard.ArgumentNotNull(e, "e");
                var neuerGegenstand = EFKostenGebuehrenDaten.CreateCopy(e.Data as EFKostenGebuehrenDaten);
                // The copy gets -1 IDs and no change date, so saving it creates a new record
                // instead of overwriting the source item.
                neuerGegenstand.IdGegenstand = -1; // verhindert das Überschreiben in der Datenbank 
                neuerGegenstand.IdRecSet = -1;
                neuerGegenstand.DatAenderung = null;

                TheObjects.Gegenstaende.Add(neuerGegenstand);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(neuerGegenstand);
                FireGegenstandSelektieren(neuerGegenstand);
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
                Guard.ArgumentNotNull(e, "e");
                GegenstandLoeschenEventArgs args = e.Data;
                var entityToRemove = args.GegenstandToDelete as EFKostenGebuehrenDaten;
                var nextItem = args.GegenstandNewPosition;

                // Removed from both lists first; the database is touched only when the event sets
                // DeleteInDB, so an unsaved item can be dropped from the lists alone.
                TheObjects.Gegenstaende.Remove(entityToRemove);
                EFAllgemeinListenHuelle.GegenstandsListe.Remove(entityToRemove);

                if (args.DeleteInDB)
                {
                    dataHandler.DeleteGegenstand(StartContext, entityToRemove);
                }

                // The list is never left empty: deleting the last item at once adds and selects a
                // new blank one; otherwise the position chosen by the sender is selected.
                if (EFAllgemeinListenHuelle.GegenstandsListe.Count == 0)
                {
                    OnGegenstandNeu(null, null);
                }
                else
                {
                    FireGegenstandSelektieren(nextItem);
                }
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Löst das Aktualisieren der Bindinglisten im MainView aus. 
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.RefreshBindingLists", PublicationScope.Global)]
        public event EventHandler RefreshBindingLists;
        private void FireRefreshBindingLists()
        {
            EventHandler handler = RefreshBindingLists;
            if (handler != null)
            {
                // Subscribers receive null event arguments.
                handler(this, null);
            }
        }

        /// <summary>
        /// Löst das Aktualisieren der Masken daten im Einzelerfassungcontroller aus. 
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.RefreshEinzelerfassungMaskenDaten", PublicationScope.Global)]
        public event EventHandler RefreshMaskenDaten;
        private void FireRefreshEinzelerfassungMaskenDaten()
        {
            EventHandler handler = RefreshMaskenDaten;
            if (handler != null)
            {
                handler(this, null);
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandSpeichern", ThreadOption.UserInterface)]
        public void OnGegenstandSpeichern(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                // Direct cast: an item of another type throws InvalidCastException, which the
                // catch traces and shows like any other save failure.
                dataHandler.WriteGegenstand(StartContext, (EFKostenGebuehrenDaten)e.Data);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        #endregion


        #region IHandler EFAllgemein

        public void CreateAndShowEFAuswertung()
        {
            // The evaluation is requested by a published event and not built here.
            StartVermoegenTaskAuswertung();
        }

        public DORVAFENValidationResult IsValid(IEFCommonData selectedItem)
        {
            // An item of another type reaches the validator as null through the as-cast.
            return ValidationService.IsValid(selectedItem as EFKostenGebuehrenDaten);
        }

        public bool IsDirty(IEFCommonData selectedItem)
        {
            // Every item is reported as changed, whatever its state.
            return true;
        }

        public void ConfigureGridGegenstaendeSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            ConfigureGridKostenGebuehren.ConfigureKostenGebuehrenGridAllgemeinSpaltenLayout(gridAllgemein);
        }
        /// <summary>
        /// Returns an empty dictionary, so the caller receives no totals for this item type.
        /// </summary>
        public System.Collections.Generic.IDictionary<string, decimal> Summenwerte()
        {
            return new System.Collections.Generic.Dictionary<string, decimal>();
        }

        #endregion
    }
}
