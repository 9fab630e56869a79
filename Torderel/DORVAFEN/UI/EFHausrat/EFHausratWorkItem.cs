/*
 * Drives the household-contents workflow for one start context. Run copies the context and creates
 * the business objects, and the run start then loads the active items from the data handler into
 * both the business objects and a list wrapper kept in shared State. Depending on the dialog task,
 * it either hands that list to a child general single-entry work item or builds the evaluation,
 * and it calls Terminate in both cases. Subscribed UI-thread events add, copy, select, delete and
 * save items, and they keep the business-object list and the wrapper list in step. Validation,
 * grid layout and the evaluation start are served to the general screen through
 * IEFAllgemeinHandler.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFHausrat;
using Torderel.DORVAFEN.Srv.EFHausrat;
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.DORVAFEN.UI.Properties;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.UI.EFHausrat
{
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    [WorkItem("DORVAFEN.Workflow.EFHausrat")]
    [UsedImplicitly]
    internal sealed class EFHausratWorkItem : EFBasisWorkItem, IEFAllgemeinHandler
    {
        #region Instance Fields

        /// <summary>
        /// Reads, writes and deletes items and supplies the empty item template. It is injected
        /// once and never replaced.
        /// </summary>
        private readonly IEFHausratDataHandler dataHandler;

        #endregion

        #region Properties

        /// <summary>
        /// A private copy of the context given to Run. LoadData and every data-handler call use it,
        /// so it must be set before either runs.
        /// </summary>
        private WorkContextKeys StartContext { get; set; }
        private DORVAFENDialogTask DORVAFENTask { get; set; }

        /// <summary>
        /// Holds the item list passed to the evaluation. It stays null when no business-object
        /// creator is available.
        /// </summary>
        private IEFHausratBusinessObjects TheObjects { get; set; }


        private IEFHausratValidation validationService;
        /// <summary>
        /// Its GegenstandsListe mirrors TheObjects.Gegenstaende, so every add or remove below
        /// touches both lists.
        /// </summary>
        private EFAllgemeinMaskenDaten EFAllgemeinListenHuelle { get; set; }

        /// <summary>
        /// Resolved from the work item's services on first use and then cached in the field.
        /// </summary>
        private IEFHausratValidation ValidationService
        {
            get
            {
                if (this.validationService == null)
                {
                    this.validationService = Services.Get<IEFHausratValidation>();
                }
                return this.validationService;
            }
        }

        #endregion

        [InjectionConstructor]
        public EFHausratWorkItem([ServiceDependency]IEFHausratDataHandler dataHandler)
        {
            this.dataHandler = dataHandler;
        }

        #region Public Methods

        public void Run(WorkContextKeys startContext, DORVAFENDialogTask task)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            // The copy keeps later changes made by the caller to its context object from reaching
            // this work item.
            this.StartContext = WorkContextKeys.CreateCopy(startContext);
            this.DORVAFENTask = task;
            if (this.BusinessObjectCreator != null)
            {
                this.TheObjects = this.BusinessObjectCreator.CreateHausratBusinessObject();
            }
            // Starting the work item leads to OnRunStarted, which loads the data and chooses the
            // screen.
            this.Run();
        }

        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            Activate();
            this.LoadData();
            // Only the single-entry edit task opens the entry screen. Every other task goes
            // straight to the evaluation.
            if (this.DORVAFENTask == DORVAFENDialogTask.StarteEF)
            {
                this.ShowEFHausrat();
            }
            else
            {
                this.CreateAndShowEFAuswertungHausrat(loadDataAndTerminateAfterShow: true);
            }
        }

        // ReSharper disable ParameterHidesMember
        private void CreateAndShowEFAuswertungHausrat(bool loadDataAndTerminateAfterShow)
        {
            // When true, the data is reloaded first and the work item terminates after the
            // evaluation is built. When false, the state and the lifetime are left untouched.
            if (loadDataAndTerminateAfterShow == true)
            {
                this.LoadData();
            }
            // The business objects are passed as the evaluation info provider. The 'as' cast
            // yields null if they do not implement that interface.
            AuswertungErsteller.ErzeugeEFAuswertung(this.StartContext, this.TheObjects as Srv.Business.IEFAuswertungInfoProvider);
            if (loadDataAndTerminateAfterShow == true)
            {
                Terminate();
            }
        }
        // ReSharper enable ParameterHidesMember

        private void ShowEFHausrat()
        {
            EFAllgemeinWorkItem workItem = this.WorkItems.AddNew<EFAllgemeinWorkItem>("DORVAFEN.Workflow.EFAllgemein");
            // A fresh empty item becomes the record shown in the entry form. The controller reads
            // its fields from this key.
            this.State["DORVAFEN.State.EFHausratErfassungMaskenDaten"] = new EFHausratDaten();
            IEFAllgemeinMaskenDaten maskenDaten = this.State["DORVAFEN.State.EFHausratListeMaskenDaten"] as IEFAllgemeinMaskenDaten;
            // Hands the loaded list wrapper, the caption text and the view type to the child work
            // item.
            workItem.LadeEinzelerfassung(maskenDaten, "Hausrat", "DORVAFEN.Type.EFHausratErfassungView", "");

            Terminate();
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private void LoadData()
        {
            // StartContext is set only in Run, so calling LoadData earlier fails this guard.
            Guard.MemberNotNull(this.StartContext, "StartContext");

            // Binds the business objects to the data path, the internal client id and the plan
            // case of the start context.
            this.TheObjects.InitContext(this.StartContext.CurrentDataPath, StartContext.IdMandantIntern, this.StartContext.IdPlanfall);

            // Clearing before refilling stops a repeated load from duplicating items. The wrapper,
            // by contrast, is replaced with a new instance.
            this.TheObjects.Gegenstaende.Clear();
            // Only items read for the active purpose are loaded.
            var gegenstandsList = this.dataHandler.FillGegenstandsListe(StartContext, Lesezweck.FuerOberflaeche);
            this.EFAllgemeinListenHuelle = new EFAllgemeinMaskenDaten();
            foreach (EFHausratDaten hausratDaten in gegenstandsList)
            {
                this.TheObjects.Gegenstaende.Add(hausratDaten);
                this.EFAllgemeinListenHuelle.GegenstandsListe.Add(hausratDaten);
            }

            // Publishes the list and the empty item template in State for the views. ShowEFHausrat
            // reads the list back under this same key.
            this.State["DORVAFEN.State.EFHausratListeMaskenDaten"] = this.EFAllgemeinListenHuelle;
            this.State["DORVAFEN.State.EFLeererGegenstand"] = this.dataHandler.LeererGegenstand();
        }

        #region Auswertung starten

        [EventPublication("topic://DORVAFEN.UI.Event.StartEinzelerfassung", PublicationScope.Global)]
        public event EventHandler<EFWorkContextEventArgs> StarteTask;

        private void StartVermoegenTaskAuswertung()
        {
            // Copies the delegate to a local, so the null check and the call use the same
            // subscriber list.
            var handler = this.StarteTask;
            // Requests the evaluation task for household contents under the same start context.
            var args = new EFWorkContextEventArgs { WorkContext = this.StartContext, IdArtEinzelerfassung = ArtGegenstand.Hausrat, IdTask = DORVAFENDialogTask.ErstelleAuswertung };
            if (handler != null)
            {
                handler(this, args);
            }
        }
        #endregion

        #region GegenstandNeu
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription(@"topic://DORVAFEN.Event.GegenstandNeu", ThreadOption.UserInterface)]
        public void OnGegenstandNeu(object sender, EventArgs e)
        {
            try
            {
                // The new empty item goes into both lists and is then selected, so the form
                // switches to it.
                var gegenstand = new EFHausratDaten();
                this.TheObjects.Gegenstaende.Add(gegenstand);
                this.EFAllgemeinListenHuelle.GegenstandsListe.Add(gegenstand);
                FireGegenstandSelektieren(gegenstand);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }
        #endregion

        #region GegenstandSelektieren
        [EventPublication("topic://DORVAFEN.Event.GegenstandSelektieren", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<IEFCommonData>> GegenstandSelektieren;

        private void FireGegenstandSelektieren(IEFCommonData gegenstand)
        {
            EventHandler<DataEventArgs<IEFCommonData>> handler = this.GegenstandSelektieren;
            if (handler != null)
            {
                var args = new DataEventArgs<IEFCommonData>(gegenstand);
                handler(this, args);
            }
        }

        #endregion

        #region GegenstandBearbeiten
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription(@"topic://DORVAFEN.Event.GegenstandBearbeiten", ThreadOption.UserInterface)]
        public void OnGegenstandBearbeiten(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                // The chosen item replaces the form record. The form data refresh is raised before
                // the list binding refresh.
                this.State["DORVAFEN.State.EFHausratErfassungMaskenDaten"] = e.Data;
                FireRefreshEinzelerfassungMaskenDaten();
                FireRefreshBindingLists();
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }
        #endregion

        #region GegenstandDuplizieren
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandDuplizieren", ThreadOption.UserInterface)]
        public void OnGegenstandDuplizieren(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                Guard.ArgumentNotNull(e, "e");
                // The copy gets -1 for both ids and no change date, so it carries neither the
                // identity nor the timestamp of its source.
                var gegenstand = EFHausratDaten.CreateCopy(e.Data as EFHausratDaten);
                gegenstand.IdGegenstand = -1;
                gegenstand.IdRecSet = -1;
                gegenstand.DatAenderung = null;
                this.TheObjects.Gegenstaende.Add(gegenstand);
                this.EFAllgemeinListenHuelle.GegenstandsListe.Add(gegenstand);
                FireGegenstandSelektieren(gegenstand);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }
        #endregion

        #region GegenstandLoeschen
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandLoeschen", ThreadOption.UserInterface)]
        public void OnGegenstandLoeschen(object sender, DataEventArgs<GegenstandLoeschenEventArgs> e)
        {
            try
            {
                Guard.ArgumentNotNull(e, "e");
                var loeschenEventArgs = e.Data;
                // The cast yields null for items of another type, and the removes and the delete
                // below then receive null.
                var gegenstandToDelete = loeschenEventArgs.GegenstandToDelete as EFHausratDaten;
                var gegenstandNewPosition = loeschenEventArgs.GegenstandNewPosition;

                // The item leaves both in-memory lists before the data handler deletes it from
                // storage.
                this.TheObjects.Gegenstaende.Remove(gegenstandToDelete);
                this.EFAllgemeinListenHuelle.GegenstandsListe.Remove(gegenstandToDelete);
                this.dataHandler.DeleteGegenstand(this.StartContext, gegenstandToDelete);

                // When the last item is gone, a new empty item is added and selected, so the list
                // never stays empty. Otherwise, the position named by the sender is selected.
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

        #endregion

        #region RefreshBindingLists

        [EventPublication("topic://DORVAFEN.Event.RefreshBindingLists", PublicationScope.Global)]
        public event EventHandler RefreshBindingLists;

        private void FireRefreshBindingLists()
        {
            EventHandler handler = this.RefreshBindingLists;
            if (handler != null)
            {
                // Subscribers receive null event arguments.
                handler(this, null);
            }
        }

        #endregion

        #region RefreshMaskenDaten

        [EventPublication("topic://DORVAFEN.Event.RefreshEinzelerfassungMaskenDaten", PublicationScope.Global)]
        public event EventHandler RefreshMaskenDaten;

        private void FireRefreshEinzelerfassungMaskenDaten()
        {
            var handler = this.RefreshMaskenDaten;
            if (handler != null)
            {
                handler(this, null);
            }
        }

        #endregion

        #region Speichern

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandSpeichern", ThreadOption.UserInterface)]
        public void OnGegenstandSpeichern(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                // The direct cast throws for other item types. That exception is caught below and
                // shown like any save failure.
                this.dataHandler.WriteGegenstand(this.StartContext, (EFHausratDaten)e.Data);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        #endregion

        #region IEFAllgemeinHandler Interface

        #region Auswertung starten

        public void CreateAndShowEFAuswertung()
        {
            // Raises the global StartEinzelerfassung event with the Auswertung task instead of
            // building the evaluation here.
            this.StartVermoegenTaskAuswertung();
        }

        #endregion

        /// <summary>
        /// Ueberprueft die Gültigkeit des Objektes.
        /// </summary>
        /// <param name="selectedItem">Zu ueberpruefendes Objekt.</param>
        /// <returns>Ergebnis der Gueltigkeitspruefung.</returns>
        public DORVAFENValidationResult IsValid(IEFCommonData selectedItem)
        {
            // Items of other types reach the validation service as null through the 'as' cast.
            return this.ValidationService.IsValid(selectedItem as EFHausratDaten);
        }

        /// <summary>
        /// Prüft, ob das Objekt geändert wurde.
        /// </summary>
        /// <param name="selectedItem">Zu prüfendes Objekt.</param>
        /// <returns>Gibt immer true zurück.</returns>
        public bool IsDirty(IEFCommonData selectedItem)
        {
            return true;
        }

        public void ConfigureGridGegenstaendeSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            // The column layout comes entirely from ConfigureGridHausrat.
            ConfigureGridHausrat.ConfigureHausratGridAllgemeinSpaltenLayout(gridAllgemein);
        }

        public IDictionary<string, decimal> Summenwerte()
        {
            // Household contents contribute no totals: each call returns a new, empty dictionary.
            return new Dictionary<string, decimal>();
        }

        #endregion

        #endregion
    }
}
