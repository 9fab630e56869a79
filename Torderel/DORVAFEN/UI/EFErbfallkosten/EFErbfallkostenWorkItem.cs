/*
 * Runs the estate cost workflow in one of two modes, chosen by the task given to Run. Run stores
 * the start context and task and builds the business object. OnRunStarted then loads all items
 * into two parallel lists, TheObjects.Gegenstaende and the list wrapper kept in State. It then
 * either opens the generic single-item entry work item or produces the evaluation and terminates.
 * Broadcast topics for new, edit, copy, delete and save are handled here. These handlers keep both
 * lists in step, persist through the data handler and announce which item to select. Validation,
 * grid layout and sums reach the generic workflow through IEFAllgemeinHandler.
 */
#region

using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.ComponentModel;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Windows.Controls;

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFErbfallkosten;
using Torderel.DORVAFEN.Srv;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.EFErbfallkosten;
using Torderel.DORVAFEN.UI.Properties;
using Torderel.DORVAFEN.UI.EFAllgemein;

#endregion

namespace Torderel.DORVAFEN.UI.EFErbfallkosten
{
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    [WorkItem("DORVAFEN.Workflow.EFErbfallkosten")]
    [UsedImplicitly]
    internal sealed class EFErbfallkostenWorkItem : EFBasisWorkItem,
                                                    IEFAllgemeinHandler
    {

        #region fields

        /// <summary>
        /// Injected service behind every read and write: loading the list, the empty item template,
        /// deleting and saving.
        /// </summary>
        private readonly IEFErbfallkostenDataHandler dataHandler;
        /// <summary>
        /// Resolved from Services on first use of ValidationService and cached afterwards.
        /// </summary>
        private IEFErbfallkostenValidation validationService;

        #endregion fields

        #region properties

        private WorkContextKeys StartContext { get; set; }
        /// <summary>
        /// Only assigned in Run when a BusinessObjectCreator exists. LoadData and the item handlers
        /// use it without a check, so a creator is required.
        /// </summary>
        private IEFErbfallkostenBusinessObjects TheObjects { get; set; }
        private DORVAFENDialogTask DORVAFENTask { get; set; }
        /// <summary>
        /// Shared with the generic entry workflow through State. Every add or remove must hit this
        /// list and TheObjects.Gegenstaende together.
        /// </summary>
        private EFAllgemeinMaskenDaten EFAllgemeinListenHuelle { get; set; }

        public IEFErbfallkostenValidation ValidationService
        {
            get
            {
                if (validationService == null)
                {
                    validationService = Services.Get<IEFErbfallkostenValidation>();
                }
                return validationService;
            }
        }

        #endregion properties

        #region constructor

        [InjectionConstructor]
        public EFErbfallkostenWorkItem([ServiceDependency] IEFErbfallkostenDataHandler dataHandler)
        {
            this.dataHandler = dataHandler;

        }

        #endregion constructor

        #region public methods

        public void Run(WorkContextKeys startContext, DORVAFENDialogTask task)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            StartContext = WorkContextKeys.CreateCopy(startContext);
            DORVAFENTask = task;

            // hier kein FillListe und prüfen auf BusinessObject == null weil response Querys im BusinessObjectCreator benutzt werden
            // und in der BoC schon das Casten auf das richtige BusinessObject passiert
            if (BusinessObjectCreator != null)
            {
                TheObjects = BusinessObjectCreator.CreateErbfallkostenBusinessObject();
            }

            // StartContext, DORVAFENTask and TheObjects must be set before this call, because the
            // workflow methods below read them.
            Run();

        }

        #endregion public methods

        #region workflow methods

        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            Activate();
            LoadData();

            // Only EFErbfallkostenGegenstaende opens the entry dialog. Every other task value,
            // EFErbfallkostenAuswertung included, falls to the evaluation branch.
            switch (DORVAFENTask)
            {
                case DORVAFENDialogTask.StarteEF:
                    ShowEFErbfallkostenGegenstaende();

                    break;


                default:
                    // Auswertung muss Daten laden nam anzeigen
                    CreateAndShowEFAuswertungErbfallkosten(true);
                    break;

            }

        }
        #endregion workflow methods

        #region Auswertung

        /// <summary>
        /// With false, the evaluation uses the data already loaded and the work item keeps running.
        /// </summary>
        private void CreateAndShowEFAuswertungErbfallkosten(Boolean loadDataAndTerminateAfterShow)
        {
            if (loadDataAndTerminateAfterShow)
            {
                LoadData();
            }

            // The business object is passed with an as cast, so one that does not implement
            // IEFAuswertungInfoProvider arrives as null.
            AuswertungErsteller.ErzeugeEFAuswertung(StartContext, TheObjects as IEFAuswertungInfoProvider);
            if (loadDataAndTerminateAfterShow)
            {
                Terminate();
            }
        }
        #endregion Auswertung

        #region Liste / Gegenstand

        /// <summary> Die aktualisierte GegenstandsListe im Eingabedialog anzeigen. </summary>
        private void ShowEFErbfallkostenGegenstaende()
        {
            var eFAllgemeinWorkItem = WorkItems.AddNew<EFAllgemeinWorkItem>("DORVAFEN.Workflow.EFAllgemein");
           
            // A fresh empty item becomes the initial entry mask data, under the same key that
            // OnGegenstandBearbeiten later overwrites.
            State["DORVAFEN.State.EFErbfallkostenErfassungMaskenDaten"] = new EFErbfallkostenDaten();

            IEFAllgemeinMaskenDaten data =
                State["DORVAFEN.State.EFErbfallkostenListeMaskenDaten"] as IEFAllgemeinMaskenDaten;

            // Typnamen und Smartpart-Namen für den Generischen Workflow sind:
            const string typename = "Erbfallkosten";
            const string smartPartName = "DORVAFEN.Type.EFErbfallkostenErfassungView";
            eFAllgemeinWorkItem.LadeEinzelerfassung(data, typename, smartPartName, "");

            // This work item ends immediately after handing control to the child work item.
            Terminate();
        }

        #endregion Liste / Gegenstand


        #region Data Loading

        private void LoadData()
        {
            Guard.MemberNotNull(StartContext, "StartContext");

            // The business object is bound to the data path, client and plan case of the start
            // context before any items are added.
            TheObjects.InitContext(StartContext.CurrentDataPath, StartContext.IdMandantIntern, StartContext.IdPlanfall);

            // BusinessObject mit (neuer) Liste füllen
            // Wenn die Liste geladen ist, dann die Werte auch ins Binding schreiben
            TheObjects.Gegenstaende.Clear();
            // The loop casts every element to EFErbfallkostenDaten. Any other type throws an
            // InvalidCastException.
            BindingList<object> GegenstandsListe = dataHandler.FillGegenstandsListe(StartContext, Lesezweck.FuerOberflaeche);
            // Each load replaces the wrapper in State with a new one, while
            // TheObjects.Gegenstaende is cleared and refilled in place.
            EFAllgemeinListenHuelle = new EFAllgemeinMaskenDaten();
            foreach (EFErbfallkostenDaten efErbfallkostenDaten in GegenstandsListe)
            {
                TheObjects.Gegenstaende.Add(efErbfallkostenDaten);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(efErbfallkostenDaten);
            }
            State["DORVAFEN.State.EFErbfallkostenListeMaskenDaten"] = EFAllgemeinListenHuelle;
            // The data handler's empty item template is kept in State next to the list.
            State["DORVAFEN.State.EFLeererGegenstand"] = dataHandler.LeererGegenstand();
        }

        #endregion Data Loading

        #region Events

        #region Einzelerfassung

        [EventPublication("topic://DORVAFEN.UI.Event.StartEinzelerfassung", PublicationScope.Global)]
        public event EventHandler<EFWorkContextEventArgs> StarteTask;

        /// <summary>
        /// The evaluation is requested as a separate task over a global topic instead of being
        /// built here. With no subscriber, nothing happens.
        /// </summary>
        private void StartVermoegenTaskAuswertung()
        {
            EventHandler<EFWorkContextEventArgs> handler = StarteTask;
            var args = new EFWorkContextEventArgs
            {
                WorkContext = StartContext,
                IdArtEinzelerfassung = ArtGegenstand.Erbfallkosten,
                IdTask = DORVAFENDialogTask.ErstelleAuswertung
            };
            if (handler != null)
            {
                handler(this, args);
            }
        }

        #endregion Einzelerfassung

        #region Events für Gegenstand
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandNeu", ThreadOption.UserInterface)]
        public void OnGegenstandNeu(Object sender, EventArgs e)
        {
            try
            {
                var eFErbfallkostenDaten = new EFErbfallkostenDaten();

                // The new item goes into both lists, so the business object and the list in State
                // stay the same length.
                TheObjects.Gegenstaende.Add(eFErbfallkostenDaten);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(eFErbfallkostenDaten);

                FireGegenstandSelektieren(eFErbfallkostenDaten);
            }
            catch (Exception exc)
            {
                // Failures are traced and shown instead of reaching the publisher. Steps done
                // before the failure are not undone.
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
            }
        }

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
        public void OnGegenstandBearbeiten(Object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                // speichere im State für Überbenutzung, wird beim Wechsel in next View Context gelesen
                State["DORVAFEN.State.EFErbfallkostenErfassungMaskenDaten"] = e.Data;
                // Subscribers are told to reread the mask data first and then the binding lists.
                FireRefreshEinzelerfassungMaskenDaten();
                FireRefreshBindingLists();
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandDuplizieren", ThreadOption.UserInterface)]
        public void OnGegenstandDuplizieren(Object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                Guard.ArgumentNotNull(e, "e");

                // The as cast passes null to CreateCopy when the data is not an
                // EFErbfallkostenDaten.
                var neuerGegenstand = EFErbfallkostenDaten.CreateCopy(e.Data as EFErbfallkostenDaten);
                // Resetting both ids to -1 and clearing the change date keeps the copy from
                // carrying the source item's keys. Nothing is written to storage here; that only
                // happens on save.
                neuerGegenstand.IdGegenstand = -1;
                neuerGegenstand.IdRecSet = -1;
                neuerGegenstand.DatAenderung = null;

                TheObjects.Gegenstaende.Add(neuerGegenstand);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(neuerGegenstand);

                FireGegenstandSelektieren(neuerGegenstand);
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandLoeschen", ThreadOption.UserInterface)]
        public void OnGegenstandLoeschen(Object sender, DataEventArgs<GegenstandLoeschenEventArgs> e)
        {
            try
            {
                Guard.ArgumentNotNull(e, "e");

                GegenstandLoeschenEventArgs daten = e.Data;

                EFErbfallkostenDaten loeschenGegenstand = daten.GegenstandToDelete as EFErbfallkostenDaten;
                IEFCommonData neuGegenstand = daten.GegenstandNewPosition;

                // The item is removed from both in-memory lists first and then deleted in storage.
                TheObjects.Gegenstaende.Remove(loeschenGegenstand);
                EFAllgemeinListenHuelle.GegenstandsListe.Remove(loeschenGegenstand);

                // _dataHandler must be DataHandler with access to persistence (because changes made before are loaded again in AfterDelete 
                //    then RecSet must be deleted (normally RecSetHandler must make it, but RecSetmanager is not used here), then WriteRecSet must be called
                dataHandler.DeleteGegenstand(StartContext, loeschenGegenstand);
                // Deleting the last item leaves the list empty, so a blank item is added and
                // selected instead. For example, with one item, deletion makes the count 0,
                // OnGegenstandNeu adds and selects a new item, and the neighbour sent by the
                // publisher is ignored.
                if (EFAllgemeinListenHuelle.GegenstandsListe.Count == 0)
                {
                    // falls GegenstandsListe leer, dann einen neuen Gegenstand erstellen
                    OnGegenstandNeu(null, null);
                }
                else
                {
                    FireGegenstandSelektieren(neuGegenstand);
                }
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
            }
        }

        [EventPublication("topic://DORVAFEN.Event.RefreshBindingLists", PublicationScope.Global)]
        public event EventHandler RefreshBindingLists;

        private void FireRefreshBindingLists()
        {
            EventHandler handler = RefreshBindingLists;
            if (handler != null)
            {
                // Subscribers receive null event args.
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
        public void OnGegenstandSpeichern(Object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                // Only the storage is written; neither list is changed. A data object of another
                // type fails the direct cast and ends in the catch block.
                dataHandler.WriteGegenstand(StartContext, (EFErbfallkostenDaten)e.Data);
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
            }
        }

        #endregion Events für Gegenstand
        #endregion Events


        #region IEFAllgemeinHandler

        public void CreateAndShowEFAuswertung()
        {
            StartVermoegenTaskAuswertung();
        }

        public DORVAFENValidationResult IsValid(IEFCommonData selectedItem)
        {
            // The as cast hands items of any other type to the validation service as null.
            return ValidationService.IsValid(selectedItem as EFErbfallkostenDaten);
        }

        public bool IsDirty(IEFCommonData selectedItem)
        {
            // Always true, so every selected item counts as changed.
            return true;
        }
        public void ConfigureGridGegenstaendeSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            ConfigureGridErbfallkosten.ConfigureErbfallkostenGridAllgemeinSpaltenLayout(gridAllgemein);
        }

        public IDictionary<String, Decimal> Summenwerte(
        )
        {
            // A new empty dictionary is returned on each call, so no sum values are supplied.
            return new Dictionary<String, Decimal>();
        }

        #endregion IEFAllgemeinHandler
    }
}
