/*
 * Drives one session of the indirect-gift screen. Run stores a copy of the start context and
 * creates the business objects. The run hook then loads the client's items into two parallel lists
 * and either opens the entry form in a child work item or creates the evaluation, terminating in
 * both cases. Event-broker subscriptions add, duplicate, edit, delete and save items, keeping the
 * business-object list and the list wrapper stored in State in step, and publish selection and
 * refresh events. The handler interface lets the shared entry form call back for validation, grid
 * layout, sums and the evaluation task.
 */
using System;
using System.ComponentModel;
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
using Torderel.DORVAFEN.Srv.EFMittelbareGrundstSchenk;
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.DORVAFEN.UI.Properties;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.UI.EFMittelbareGrundstSchenk
{
    /// <summary>
    /// Methoden und Eigenschaften für den WorkItem 'EFMittelbareGrundstSchenkWorkItem'.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses"), WorkItem("DORVAFEN.Workflow.EFMittelbareGrundstSchenk"), UsedImplicitly]
    internal sealed class EFMittelbareGrundstSchenkWorkItem : EFBasisWorkItem, IEFAllgemeinHandler
    {
        /// <summary>
        /// Injected through the constructor; every read, write and delete against the data store
        /// goes through it, each time with the stored start context.
        /// </summary>
        private readonly IEFMittelbareGrundstSchenkDataHandler dataHandler;
        /// <summary>
        /// Filled lazily by ValidationService on first use and cached; stays null until then.
        /// </summary>
        private IEFMittelbareGrundstSchenkValidation validationService;

        //Properties für CAB-Kontext
        private WorkContextKeys StartContext
        {
            // Set once in Run from WorkContextKeys.CreateCopy of the caller's context; LoadData
            // and every data handler call read CurrentDataPath, IdMandantIntern and IdPlanfall
            // from it.
            get;
            set;
        }

        /// <summary>
        /// OnRunStarted uses it to choose between the entry form (EinParameterErfassen) and the
        /// evaluation (any other task).
        /// </summary>
        private DORVAFENDialogTask DORVAFENTask
        {
            get;
            set;
        }

        /// <summary>
        /// Created in Run only when BusinessObjectCreator is set; every later method dereferences
        /// it without a null check, so Run must have created it.
        /// </summary>
        private IEFMittelbareGrundstSchenkBusinessObjects TheObjects
        {
            get;
            set;
        }
        /// <summary>
        /// Holds a second list of the same item instances and is the object stored in State under
        /// the list key, which the entry form receives; every add and remove here must mirror the
        /// change to TheObjects.Gegenstaende.
        /// </summary>
        private EFAllgemeinMaskenDaten EFAllgemeinListenHuelle
        {
            get;
            set;
        }

        /// <summary>
        /// Bezug zum Validation-Service in WCAB.
        /// </summary>
        public IEFMittelbareGrundstSchenkValidation ValidationService
        {
            get
            {
                // Looks the service up in Services on first access; if the lookup yields null, it
                // is tried again on the next access.
                if (validationService == null)
                    validationService = Services.Get<IEFMittelbareGrundstSchenkValidation>();
                return validationService;
            }
        }

        #region Konstruktor
        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="dataHandler"></param>
        [InjectionConstructor]
        public EFMittelbareGrundstSchenkWorkItem([ServiceDependency] IEFMittelbareGrundstSchenkDataHandler dataHandler)
        {
            this.dataHandler = dataHandler;
        }

        #endregion

        #region RunAndTerminate
        /// <summary>
        /// Einstieg in das eigentliche WorkItem für Mittelbare Grundstückschenkung
        /// </summary>
        /// <param name="startContext"></param>
        /// <param name="task"></param>
        public void Run(WorkContextKeys startContext, DORVAFENDialogTask task)
        {
            // Rejects a null context before copying it; task is stored without a check.
            Guard.ArgumentNotNull(startContext, "startContext");
            StartContext = WorkContextKeys.CreateCopy(startContext);
            DORVAFENTask = task;
            if (BusinessObjectCreator != null)
            {
                TheObjects = BusinessObjectCreator.CreateMittelbareGrundstSchenkBusinessObject();
            }

            // OnRunStarted reads StartContext, DORVAFENTask and TheObjects, so all three are assigned
            // before the base run starts.
            base.Run();
        }

        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            base.Activate();

            // Loads items before either branch; the evaluation branch calls LoadData again through
            // CreateAndShowEFAuswertungMittelbareGrundstSchenk(true), so on that path the items
            // are read twice.
            LoadData();

            // Any task other than EinParameterErfassen, for example Auswerten, falls through to
            // the evaluation branch.
            if (DORVAFENTask == DORVAFENDialogTask.StarteEF)
            {
                ShowEFMittelbareGrundstSchenk();
            }
            else
            {
                CreateAndShowEFAuswertungMittelbareGrundstSchenk(true);
            }
        }

        #region LoadData
        private void LoadData()
        {
            Guard.ArgumentNotNull(StartContext, "StartContext");
            // Binds the business objects to CurrentDataPath, IdMandantIntern and IdPlanfall of the
            // start context before the list is refilled.
            TheObjects.InitContext(StartContext.CurrentDataPath, StartContext.IdMandantIntern, StartContext.IdPlanfall);
            // Clearing first keeps a repeated LoadData from doubling the items; the wrapper needs
            // no clearing because a fresh one is built below.
            TheObjects.Gegenstaende.Clear();
            BindingList<object> gegenstandsListe = dataHandler.FillGegenstandsListe(StartContext, Lesezweck.FuerOberflaeche);

            EFAllgemeinListenHuelle = new EFAllgemeinMaskenDaten();
            // The foreach casts every element to EFMittelbareGrundstSchenkDaten, so an element of
            // another type throws InvalidCastException; an empty list leaves both lists empty.
            // Each instance goes into both lists, so an edit to one item shows in both.
            foreach (EFMittelbareGrundstSchenkDaten gegenstand in gegenstandsListe)
            {
                TheObjects.Gegenstaende.Add(gegenstand);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(gegenstand);
            }

            // Replaces any earlier wrapper in State; ShowEFMittelbareGrundstSchenk reads it back
            // under this key.
            State["DORVAFEN.State.EFMittelbareGrundstSchenkListeMaskenDaten"] = EFAllgemeinListenHuelle;

            State["DORVAFEN.State.EFLeererGegenstand"] = dataHandler.LeererGegenstand();
        }

        #endregion

        private void ShowEFMittelbareGrundstSchenk()
        {
            // The shared entry form runs in a child work item, which receives the list wrapper,
            // caption and view type key below.
            EFAllgemeinWorkItem childWorkItem = WorkItems.AddNew<EFAllgemeinWorkItem>("DORVAFEN.Workflow.EFAllgemein");

            // Starts the entry state with a new empty item; OnGegenstandBearbeiten later replaces
            // it with the item passed in.
            State["DORVAFEN.State.EFMittelbareGrundstSchenkErfassungMaskenDaten"] = new EFMittelbareGrundstSchenkDaten();

            // The as-cast yields null if State holds no IEFAllgemeinMaskenDaten under this key;
            // LoadData has just stored one.
            IEFAllgemeinMaskenDaten listenHuelle = State["DORVAFEN.State.EFMittelbareGrundstSchenkListeMaskenDaten"] as IEFAllgemeinMaskenDaten;
            childWorkItem.LadeEinzelerfassung(listenHuelle,
                                            "Mittelbare Grunstückschenkung", "DORVAFEN.Type.EFMittelbareGrundstSchenkErfassungView",
                                            "");
            // Terminate runs right after the child work item has been loaded.
            Terminate();

        }

        /// <summary>
        /// With true it reloads the items, creates the evaluation and terminates; with false it
        /// only creates the evaluation from the items already loaded. Only the true case is called
        /// in this file.
        /// </summary>
        private void CreateAndShowEFAuswertungMittelbareGrundstSchenk(bool loadDataAndTerminateAfterShow)
        {
            if (loadDataAndTerminateAfterShow)
            {
                LoadData();
            }

            // The as-cast passes null if TheObjects does not implement IEFAuswertungInfoProvider.
            AuswertungErsteller.ErzeugeEFAuswertung(StartContext, TheObjects as Torderel.DORVAFEN.Srv.Business.IEFAuswertungInfoProvider);

            if (loadDataAndTerminateAfterShow)
            {
                Terminate();
            }
        }

        #endregion

        private void StartVermoegenTaskAuswertung()
        {
            // Copies the event delegate to a local first, so a subscriber removed between the null
            // check and the call cannot leave a null delegate.
            EventHandler<EFWorkContextEventArgs> handler = StarteTask;
            EFWorkContextEventArgs taskArgs = new EFWorkContextEventArgs();
            taskArgs.WorkContext = StartContext;
            // Asks for the evaluation of the overview kind with the same start context; the event
            // is published globally on the StartEinzelerfassung topic.
            taskArgs.IdArtEinzelerfassung = ArtGegenstand.SchenkMittelbareGrundSchenkung;
            taskArgs.IdTask = DORVAFENDialogTask.ErstelleAuswertung;
            if (handler != null)
            {
                handler(this, taskArgs);
            }
        }

        #region StarteTask
        /// <summary>
        /// Event, um den Start eines Task anzustossen
        /// Tasks sind Einträge in der Adressleiste des TORDEREL Explorer
        /// </summary>
        [EventPublication("topic://DORVAFEN.UI.Event.StartEinzelerfassung", PublicationScope.Global)]
        public event EventHandler<EFWorkContextEventArgs> StarteTask;

        #endregion

        #region OnGegenstandNeu
        /// <summary>
        /// Adds a new empty item to both lists and selects it. OnGegenstandLoeschen also calls it
        /// directly with null arguments when the last item is deleted; neither argument is read.
        /// Any exception is traced and shown instead of reaching the event broker.
        /// </summary>
        [EventSubscription("topic://DORVAFEN.Event.GegenstandNeu", ThreadOption.UserInterface)]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public void OnGegenstandNeu(object sender, EventArgs e)
        {
            try
            {
                EFMittelbareGrundstSchenkDaten neuerGegenstand = new EFMittelbareGrundstSchenkDaten();
                TheObjects.Gegenstaende.Add(neuerGegenstand);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(neuerGegenstand);
                FireGegenstandSelektieren(neuerGegenstand);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }
        #endregion


        #region GegenstandSelektieren
        /// <summary>
        /// Event, um den Datenkontext eines anderen UI-Moduls, z.B. EFAllgemeinMaske, zu setzen
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.GegenstandSelektieren", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<IEFCommonData>> GegenstandSelektieren;

        /// <summary>
        /// Does nothing when no subscriber is attached; otherwise sends the given item, which may
        /// be null, to every subscriber.
        /// </summary>
        private void FireGegenstandSelektieren(IEFCommonData gegenstand)
        {
            if (GegenstandSelektieren != null)
            {
                DataEventArgs<IEFCommonData> dataEventArgs = new DataEventArgs<IEFCommonData>(gegenstand);
                GegenstandSelektieren(this, dataEventArgs);
            }
        }
        #endregion

        #region OnGegenstandBearbeiten
        /// <summary>
        /// Subscriber auf Event 'Gegenstand bearbeiten'
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [EventSubscription("topic://DORVAFEN.Event.GegenstandBearbeiten", ThreadOption.UserInterface)]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public void OnGegenstandBearbeiten(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                // Makes the passed item the current entry state, then raises the form refresh
                // before the list refresh.
                State["DORVAFEN.State.EFMittelbareGrundstSchenkErfassungMaskenDaten"] = e.Data;

                FireRefreshEinzelerfassungMaskenDaten();
                FireRefreshBindingLists();
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }
        #endregion

        #region OnGegenstandDuplizieren
        /// <summary>
        /// Subscriber auf Event 'Gegenstand duplizieren'
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [EventSubscription("topic://DORVAFEN.Event.GegenstandDuplizieren", ThreadOption.UserInterface)]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public void OnGegenstandDuplizieren(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                // Checks only the event args; an e.Data that is not EFMittelbareGrundstSchenkDaten
                // reaches CreateCopy as null.
                Guard.ArgumentNotNull(e, "e");
                EFMittelbareGrundstSchenkDaten duplikatGegenstand = EFMittelbareGrundstSchenkDaten.CreateCopy(e.Data as EFMittelbareGrundstSchenkDaten);
                // Resets both ids to -1 and clears DatAenderung so the copy does not carry the
                // original's ids or save time.
                duplikatGegenstand.IdGegenstand = -1;
                duplikatGegenstand.IdRecSet = -1;
                duplikatGegenstand.DatAenderung = null;

                TheObjects.Gegenstaende.Add(duplikatGegenstand);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(duplikatGegenstand);
                FireGegenstandSelektieren(duplikatGegenstand);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }
        #endregion

        #region OnGegenstandLoeschen
        /// <summary>
        /// Subscriber auf Event 'Gegenstand loeschen'
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [EventSubscription("topic://DORVAFEN.Event.GegenstandLoeschen", ThreadOption.UserInterface)]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public void OnGegenstandLoeschen(object sender, DataEventArgs<GegenstandLoeschenEventArgs> e)
        {
            try
            {
                Guard.ArgumentNotNull(e, "e");
                GegenstandLoeschenEventArgs loeschenViewArgs = e.Data;
                // A GegenstandToDelete of another type becomes null, and the removes below then
                // find nothing to remove.
                EFMittelbareGrundstSchenkDaten gegenstandLoeschen = loeschenViewArgs.GegenstandToDelete as EFMittelbareGrundstSchenkDaten;
                IEFCommonData gegenstandNeuPosition = loeschenViewArgs.GegenstandNewPosition;

                // Removes the item from both lists first, then from the store only when DeleteInDB
                // is set; with DeleteInDB false the item leaves only the in-memory lists.
                TheObjects.Gegenstaende.Remove(gegenstandLoeschen);
                EFAllgemeinListenHuelle.GegenstandsListe.Remove(gegenstandLoeschen);
                if (loeschenViewArgs.DeleteInDB)
                {
                    dataHandler.DeleteGegenstand(StartContext, gegenstandLoeschen);
                }
                //Sonderbehandlung bei Löschen des einzigen Gegenstands
                if (EFAllgemeinListenHuelle.GegenstandsListe.Count == 0)
                {
                    // Deleting the only item leaves a count of 0, so one new empty item is added
                    // and selected instead of GegenstandNewPosition.
                    OnGegenstandNeu(null, null);
                }
                else
                {
                    // Otherwise selects the item the view named in the args.
                    FireGegenstandSelektieren(gegenstandNeuPosition);
                }
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }
        #endregion

        #region RefreshBindingList
        [EventPublication("topic://DORVAFEN.Event.RefreshBindingLists", PublicationScope.Global)]
        public event EventHandler RefreshBindingLists;

        private void FireRefreshBindingLists()
        {
            if (RefreshBindingLists != null)
            {
                // Sends null as the event args, so subscribers must not read them.
                RefreshBindingLists(this, null);
            }
        }
        #endregion

        #region RefreshMaskenDaten
        /// <summary>
        /// Event, um die Maske aufzufrischen
        /// </summary>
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

        #region OnGegenstandSpeichern
        /// <summary>
        /// Speichert das mit 'e' übergebene Gegenstand-DTO.
        /// </summary>
        /// <param name="sender">Wird nicht verwendet.</param>
        /// <param name="e">Gegenstand, welches gespeichert werden soll.</param>
        [EventSubscription("topic://DORVAFEN.Event.GegenstandSpeichern", ThreadOption.UserInterface)]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public void OnGegenstandSpeichern(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                // The direct cast throws InvalidCastException for another item type, and a null e
                // throws too; both land in the catch and are shown. The lists are not changed
                // here.
                dataHandler.WriteGegenstand(StartContext, (EFMittelbareGrundstSchenkDaten)e.Data);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }
        #endregion
        #region Implementierung interface IEFAllgemeinHandler

        public void CreateAndShowEFAuswertung()
        {
            StartVermoegenTaskAuswertung();
        }
        /// <summary>
        /// A selected item of another type reaches the validation service as null.
        /// </summary>
        public DORVAFENValidationResult IsValid(IEFCommonData selectedItem)
        {
            EFMittelbareGrundstSchenkDaten erfassungsDaten = selectedItem as EFMittelbareGrundstSchenkDaten;
            return ValidationService.IsValid(erfassungsDaten);
        }

        public bool IsDirty(IEFCommonData selectedItem)
        {
            // Reports every item as changed, whatever is passed, null included.
            return true;
        }

        public void ConfigureGridGegenstaendeSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            // The column layout comes from ConfigureGridMittelbareGrundstSchenk; this method only
            // passes the grid on.
            ConfigureGridMittelbareGrundstSchenk.ConfigureMittelbareGrundstSchenkGridAllgemeinSpaltenLayout(gridAllgemein);
        }

        public System.Collections.Generic.IDictionary<string, decimal> Summenwerte()
        {
            // Returns a new empty dictionary on each call, so callers get no sum entries.
            return new System.Collections.Generic.Dictionary<string, decimal>();
        }
        #endregion
    }
}
