/*
 * Runs the real-estate holdings workflow for one client and plan. Run stores the start context,
 * task and business objects. When the run starts, OnRunStarted loads the holdings and then either
 * hands them to a generic single-entry work item or produces an evaluation and terminates. Loaded
 * holdings live in two parallel lists: TheObjects.Gegenstaende and the list wrapper kept in
 * work-item state. The add, duplicate and delete handlers always update both lists. Subscribed
 * events handle new, edit, duplicate, delete and save requests on the UI thread, and published
 * events tell listeners to select an item or refresh their data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFGrundvermoegen;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.EFGrundvermoegen;
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.DORVAFEN.UI.Properties;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.UI.EFGrundvermoegen
{
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    [WorkItem("DORVAFEN.Workflow.EFGrundvermoegen")]
    [UsedImplicitly]
    internal sealed class EFGrundvermoegenWorkItem : EFBasisWorkItem, IEFAllgemeinHandler
    {
        /// <summary>
        /// Holds the context passed to Run. Every load, write and delete below uses it, so Run must
        /// set it before anything else runs.
        /// </summary>
        private WorkContextKeys StartContext { get; set; }
        private DORVAFENDialogTask DORVAFENTask { get; set; }
        /// <summary>
        /// Injected through the constructor. It supplies the holdings list and the empty item, and
        /// performs writes and deletes.
        /// </summary>
        private readonly IEFGrundvermoegenDataHandler dataHandler;
        private IEFGrundvermoegenValidation validationService;
        private IEFGrundvermoegenBusinessObjects TheObjects { get; set; }
        private EFAllgemeinMaskenDaten EFAllgemeinListenHuelle { get; set; }

        /// <summary>
        /// Resolved from Services on first access and cached in validationService, so later IsValid
        /// calls reuse the same instance.
        /// </summary>
        private IEFGrundvermoegenValidation ValidationService
        {
            get
            {
                if (validationService == null)
                {
                    validationService = Services.Get<IEFGrundvermoegenValidation>();
                }
                return validationService;
            }
        }

        [InjectionConstructor]
        public EFGrundvermoegenWorkItem([ServiceDependency] IEFGrundvermoegenDataHandler dataHandler)
        {
            this.dataHandler = dataHandler;
        }

        public void Run(WorkContextKeys startContext, DORVAFENDialogTask task)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            StartContext = WorkContextKeys.CreateCopy(startContext);
            DORVAFENTask = task;
            // TheObjects is only created when BusinessObjectCreator is set, and LoadData
            // dereferences it without a check.
            if (BusinessObjectCreator != null)
            {
                TheObjects = BusinessObjectCreator.CreateGrundBusinessObject();
            }
            // Called last because OnRunStarted reads DORVAFENTask, and LoadData reads StartContext and
            // TheObjects.
            base.Run();
        }

        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            base.Activate();
            LoadData();
            // Only ShowEinzelerfassungGegenstand opens the entry view. Every other task value
            // takes the evaluation path.
            if (DORVAFENTask == DORVAFENDialogTask.StarteEF)
            {
                ShowEFGrundvermoegen();
            }
            else
            {
                CreateAndShowEFAuswertungGrundvermoegen(true);
            }
        }

        private void LoadData()
        {
            Guard.MemberNotNull(StartContext, "StartContext");

            // Points the business objects at the data path, internal client id and plan before
            // refilling them. Clearing the list keeps a reload from appending to entries that were
            // already loaded.
            TheObjects.InitContext(this.StartContext.CurrentDataPath, this.StartContext.IdMandantIntern, this.StartContext.IdPlanfall);
            TheObjects.Gegenstaende.Clear();

            // The list is fetched through the IEFDataManager view of the data handler, using
            // Lesezweck.Normal.
            BindingList<object> gegenstaende = this.dataHandler.FillGegenstandsListe(this.StartContext, Lesezweck.FuerOberflaeche);

            this.EFAllgemeinListenHuelle = new EFAllgemeinMaskenDaten();

            // foreach casts each element to EFGrundDaten, so an element of any other type throws
            // InvalidCastException.
            foreach (EFGrundDaten gegenstand in gegenstaende)
            {
                TheObjects.Gegenstaende.Add(gegenstand);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(gegenstand);
            }

            // ShowEFGrundvermoegen reads the wrapper back from state under this key. The empty
            // item from LeererGegenstand is stored under a separate key.
            base.State["DORVAFEN.State.EFGrundvermoegenListeMaskenDaten"] = this.EFAllgemeinListenHuelle;
            base.State["DORVAFEN.State.EFLeererGegenstand"] = this.dataHandler.LeererGegenstand();
        }

        private void ShowEFGrundvermoegen()
        {
            // The child work item is added under the workflow id "DORVAFEN.Workflow.EFAllgemein".
            EFAllgemeinWorkItem efAllgemeinHandler = base.WorkItems.AddNew<EFAllgemeinWorkItem>("DORVAFEN.Workflow.EFAllgemein");

            // The entry mask state starts as a fresh empty EFGrundDaten. OnGegenstandBearbeiten
            // later replaces it with the item being edited.
            base.State["DORVAFEN.State.EFGrundvermoegenErfassungMaskenDaten"] = new EFGrundDaten();

            // The as cast yields null if state holds something other than IEFAllgemeinMaskenDaten.
            IEFAllgemeinMaskenDaten efListeStateData =
                base.State["DORVAFEN.State.EFGrundvermoegenListeMaskenDaten"] as IEFAllgemeinMaskenDaten;

            // Passes the loaded list, a title and the type ids of the entry and evaluation views.
            efAllgemeinHandler.LadeEinzelerfassung(efListeStateData, "Grundvermögen", "DORVAFEN.Type.EFGrundvermoegenErfassungView", "DORVAFEN.Type.EFGrundvermoegenBewertungView");

            // This work item terminates as soon as the child has the list.
            Terminate();
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "p")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private void CreateAndShowEFAuswertungGrundvermoegen(bool loadDataAndTerminateAfterShow)
        {
            // With true, the data is reloaded before the evaluation and the work item terminates
            // afterwards. OnRunStarted passes true.
            if (loadDataAndTerminateAfterShow)
            {
                this.LoadData();
            }

            // The as cast passes null if TheObjects does not implement IEFAuswertungInfoProvider.
            AuswertungErsteller.ErzeugeEFAuswertung(this.StartContext, this.TheObjects as IEFAuswertungInfoProvider);

            if (loadDataAndTerminateAfterShow)
            {
                base.Terminate();
            }
        }

        [EventPublication("topic://DORVAFEN.UI.Event.StartEinzelerfassung", PublicationScope.Global)]
        public event EventHandler<EFWorkContextEventArgs> StarteTask;

        /// <summary>
        /// Does not build a report itself. It publishes a global request to start
        /// ShowEFAuswertungTask for asset values, using the current start context. The handler is
        /// copied to a local first, so a subscriber removed between the null check and the call
        /// cannot cause a NullReferenceException.
        /// </summary>
        private void StartVermoegenTaskAuswertung()
        {
            EventHandler<EFWorkContextEventArgs> handler = StarteTask;
            EFWorkContextEventArgs e = new EFWorkContextEventArgs();
            e.WorkContext = this.StartContext;
            e.IdArtEinzelerfassung = ArtGegenstand.Grund;
            e.IdTask = DORVAFENDialogTask.ErstelleAuswertung;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandNeu", ThreadOption.UserInterface)]
        public void OnGegenstandNeu(object sender, EventArgs e)
        {
            try
            {
                EFGrundDaten newGegenstand = new EFGrundDaten();
                TheObjects.Gegenstaende.Add(newGegenstand);

                this.EFAllgemeinListenHuelle.GegenstandsListe.Add(newGegenstand);

                FireGegenstandSelektieren(newGegenstand);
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
            EventHandler<DataEventArgs<IEFCommonData>> handler = GegenstandSelektieren;
            if (handler != null)
            {
                DataEventArgs<IEFCommonData> e = new DataEventArgs<IEFCommonData>(gegenstand);
                handler(this, e);
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandBearbeiten", ThreadOption.UserInterface)]
        public void OnGegenstandBearbeiten(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                base.State["DORVAFEN.State.EFGrundvermoegenErfassungMaskenDaten"] = e.Data;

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
                Guard.ArgumentNotNull(e, "e");

                EFGrundDaten newGegenstand = EFGrundDaten.CreateCopy(e.Data as EFGrundDaten);

                // The copy's ids are set to -1 and its change date is cleared so it carries none
                // of the source's record identity. Each debt row is reset the same way.
                newGegenstand.IdGegenstand = -1;
                newGegenstand.IdRecSet = -1;
                newGegenstand.DatAenderung = null;

                foreach (var schuldenZeile in newGegenstand.GetSchuldenListe())
                {
                    schuldenZeile.IdGegenstand = -1;
                    schuldenZeile.IdRecSet = -1;
                    schuldenZeile.DatAenderung = null;
                }

                TheObjects.Gegenstaende.Add(newGegenstand);

                this.EFAllgemeinListenHuelle.GegenstandsListe.Add(newGegenstand);

                FireGegenstandSelektieren(newGegenstand);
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

                // The item is removed from both in-memory lists first. The database delete happens
                // only when DeleteInDB is set, so with it unset the removal stays in memory.
                EFGrundDaten gegenstandToDelete = args.GegenstandToDelete as EFGrundDaten;
                IEFCommonData gegenstandNewPosition = args.GegenstandNewPosition;

                TheObjects.Gegenstaende.Remove(gegenstandToDelete);

                this.EFAllgemeinListenHuelle.GegenstandsListe.Remove(gegenstandToDelete);

                if (args.DeleteInDB)
                {
                    dataHandler.DeleteGegenstand(StartContext, gegenstandToDelete);
                }

                // The list is never left empty. For example, deleting the only holding drops the
                // count to 0, so a new blank item is added and selected. Otherwise selection moves
                // to GegenstandNewPosition.
                if (this.EFAllgemeinListenHuelle.GegenstandsListe.Count == 0)
                {
                    OnGegenstandNeu(null, null);
                }
                else
                {
                    FireGegenstandSelektieren(gegenstandNewPosition);
                }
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
            EventHandler handler = RefreshBindingLists;
            if (handler != null)
            {
                handler(this, null);
            }
        }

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
                // A direct cast: data that is not EFGrundDaten throws InvalidCastException, which
                // is caught and shown, and nothing is written.
                dataHandler.WriteGegenstand(StartContext, (EFGrundDaten)e.Data);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        #region Interface IEFAllgemeinHandler

        public void CreateAndShowEFAuswertung()
        {
            // Delegates to the published event rather than creating the evaluation directly.
            StartVermoegenTaskAuswertung();
        }

        public DORVAFENValidationResult IsValid(IEFCommonData selectedItem)
        {
            // The as cast passes null for non-EFGrundDaten items, and the validator's guard then
            // throws ArgumentNullException.
            return this.ValidationService.IsValid(selectedItem as EFGrundDaten);
        }

        public bool IsDirty(IEFCommonData selectedItem)
        {
            return true;
        }

        public void ConfigureGridGegenstaendeSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            ConfigureGridGrundvermoegen.ConfigureGrundvermoegenGridAllgemeinSpaltenLayout(gridAllgemein);
        }

        public IDictionary<string, decimal> Summenwerte()
        {
            return new Dictionary<string, decimal>();
        }
        #endregion
    }
}
