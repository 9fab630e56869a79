/*
 * Runs one round of the other-bequests workflow. Run copies the start context, creates the
 * business object and starts the work item. The run-start override then loads the items, the
 * persons and an empty template into State. After that it either hands the list to the general
 * single-entry workflow or produces the evaluation report and ends. While the entry screens are
 * open, event subscriptions add, copy, delete, edit and save items, keeping
 * TheObjects.Gegenstaende and the list wrapper in step and publishing selection and refresh events
 * back to the screens. As IEFAllgemeinHandler it also supplies validation, the grid layout and the
 * evaluation trigger.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAndVermaechtnisse;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.DORVAFEN.UI.Properties;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.EFAndVermaechtnisse;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.UI.EFAndVermaechtnisse
{
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    [WorkItem("DORVAFEN.Workflow.EFAndVermaechtnisse")]
    [UsedImplicitly]
    internal sealed class EFAndVermaechtnisseWorkItem : EFBasisWorkItem, IEFAllgemeinHandler
    {
        #region Properties

        /// <summary>
        /// Copy of the context passed to Run; every data-handler call, LoadData and the evaluation
        /// report read their ids and data path from it.
        /// </summary>
        private WorkContextKeys StartContext { get; set; }
        /// <summary>
        /// Business object holding the working item list; LoadData and every item handler use it
        /// without a null check, so it must be set before the run starts.
        /// </summary>
        private IEFAndVermaechtnisseBusinessObjects TheObjects { get; set; }
        private DORVAFENDialogTask DORVAFENTask { get; set; }
        /// <summary>
        /// List wrapper handed to the screens through State; every add or remove is applied both
        /// here and to TheObjects.Gegenstaende so the two lists hold the same items.
        /// </summary>
        private EFAllgemeinMaskenDaten EFAllgemeinListenHuelle { get; set; }

        #endregion

        #region Construction

        [InjectionConstructor]
        public EFAndVermaechtnisseWorkItem([ServiceDependency] IEFAndVermaechtnisseDataHandler dataHandler)
        {
            this.dataHandler = dataHandler;
        }

        #endregion

        #region Service access

        /// <summary>
        /// Injected data access for reading the item list, the person list and the empty template,
        /// and for writing and deleting single items.
        /// </summary>
        private readonly IEFAndVermaechtnisseDataHandler dataHandler;

        /// <summary>
        /// Resolved from Services on the first access of ValidationService and reused afterwards.
        /// </summary>
        private IEFAndVermaechtnisseValidation validationService;

        /// <summary>
        /// Gets the validation service.
        /// </summary>
        public IEFAndVermaechtnisseValidation ValidationService => validationService ?? (validationService = Services.Get<IEFAndVermaechtnisseValidation>());

        #endregion

        #region Public methods

        /// <summary>
        /// Startet eine neue Runde in diesem Workflow
        /// </summary>
        public void Run(WorkContextKeys startContext, DORVAFENDialogTask task)
        {
            // A null context is rejected before anything else is set, since every later step reads
            // it.
            Guard.ArgumentNotNull(startContext, "startContext");
            StartContext = WorkContextKeys.CreateCopy(startContext);
            DORVAFENTask = task;
            // Without a creator TheObjects keeps whatever value it already had.
            if (BusinessObjectCreator != null)
            {
                TheObjects = BusinessObjectCreator.CreateAndVermaechtnisseBusinessObject();
            }
            // The fields above are set first because the run-start override reads all three.
            Run();
        }

        #endregion

        #region WorkItem overrides

        /// <summary>
        /// Loads the data, then branches on the task: AndereVermoegensbestandteile opens the entry
        /// workflow, any other task only produces the report.
        /// </summary>
        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            Activate();
            LoadData();

            if (DORVAFENTask == DORVAFENDialogTask.StarteEF)
            {
                ShowEFAndVermaechtnisse();
            }
            else
            {
                // Passing true makes the report path load the data again and terminate this work
                // item once the report has been produced.
                CreateAndShowEFAuswertungAndVermaechtnisse(true);
            }
        }

        /// <summary>
        /// Erzeugt und Zeigt die EF Auswertung
        /// </summary>
        private void CreateAndShowEFAuswertungAndVermaechtnisse(bool loadDataAndTerminateAfterShow)
        {
            // With false the report is built from the data already loaded and the work item is not
            // terminated.
            if (loadDataAndTerminateAfterShow)
            {
                LoadData();
            }
            // The business object is passed through an as-cast, so the report receives null if
            // TheObjects does not implement IEFAuswertungInfoProvider.
            AuswertungErsteller.ErzeugeEFAuswertung(StartContext, TheObjects as IEFAuswertungInfoProvider);
            if (loadDataAndTerminateAfterShow)
            {
                Terminate();
            }
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Zeigt den EF-Allgemein-Workflow und Übergibt ihm die übrigen Elemente
        /// </summary>
        private void ShowEFAndVermaechtnisse()
        {
            // Creates the general workflow as a child of this work item.
            EFAllgemeinWorkItem workItem = WorkItems.AddNew<EFAllgemeinWorkItem>("DORVAFEN.Workflow.EFAllgemein");
            // A fresh empty item becomes the current entry data; the entry controller reads it
            // from its parent's State under this key.
            State["DORVAFEN.State.EFAndVermaechtnisseErfassungMaskenDaten"] = new EFAndVermaechtnisseDaten();
            // Reads back the list wrapper that LoadData stored; the as-cast yields null if that
            // entry holds another type.
            var maskenDaten = State["DORVAFEN.State.EFAndVermaechtnisseListeMaskenDaten"] as IEFAllgemeinMaskenDaten;
            workItem.LadeEinzelerfassung(maskenDaten, "Andere Vermächtnisse", "DORVAFEN.Type.EFAndVermaechtnisseErfassungView", "");
            Terminate();
        }

        /// <summary>
        /// Initiale Listenhüllen aus der DB holen
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private void LoadData()
        {
            Guard.MemberNotNull(StartContext, "StartContext");
            // ReSharper disable once PossibleInvalidOperationException
            TheObjects.InitContext(StartContext.CurrentDataPath, StartContext.IdMandantIntern, StartContext.IdPlanfall);
            // Clearing first keeps a second load from doubling the items; with the report path and
            // true both OnRunStarted and CreateAndShowEFAuswertungAndVermaechtnisse call this.
            TheObjects.Gegenstaende.Clear();

            var gegenstandsListeFromDB = dataHandler.FillGegenstandsListe(StartContext, Lesezweck.FuerOberflaeche);
            // A new wrapper replaces the old one on every load, which is why State is set again
            // below.
            EFAllgemeinListenHuelle = new EFAllgemeinMaskenDaten();
            // The foreach casts each entry to EFAndVermaechtnisseDaten, so an entry of another
            // type throws InvalidCastException; every item goes into both lists in the same order.
            foreach (EFAndVermaechtnisseDaten data in gegenstandsListeFromDB)
            {
                TheObjects.Gegenstaende.Add(data);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(data);
            }

            // The id-to-name map read here feeds the beneficiary and burdened-party lookups in the
            // entry controller.
            State["DORVAFEN.State.EFAndVermaechtnissePersonenListe"] = dataHandler.FillPersonenListe(StartContext);
            State["DORVAFEN.State.EFAndVermaechtnisseListeMaskenDaten"] = EFAllgemeinListenHuelle;
            State["DORVAFEN.State.EFLeererGegenstand"] = dataHandler.LeererGegenstand();
        }

        #endregion

        #region Events

        /// <summary>
        /// Aufruf eines Task
        /// </summary>
        [EventPublication("topic://DORVAFEN.UI.Event.StartEinzelerfassung", PublicationScope.Global)]
        public event EventHandler<EFWorkContextEventArgs> StarteTask;

        /// <summary>
        /// Publishes a start request for the Vermoegensaufstellung task for item kind
        /// AndereVermaechtnisse, reusing the current context.
        /// </summary>
        private void StartVermoegenTaskAuswertung()
        {
            // The delegate is copied to a local so the null check and the call use the same
            // subscriber list.
            EventHandler<EFWorkContextEventArgs> handler = StarteTask;
            var startContext = new EFWorkContextEventArgs
            {
                WorkContext = StartContext,
                IdArtEinzelerfassung = ArtGegenstand.Vermaechtnisse,
                IdTask = DORVAFENDialogTask.ErstelleAuswertung
            };

            if (handler != null)
            {
                handler(this, startContext);
            }
        }

        #region Gegenstand anlegen

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandNeu", ThreadOption.UserInterface)]
        public void OnGegenstandNeu(object sender, EventArgs e)
        {
            try
            {
                // A blank item is added to both lists and then selected so the screens show it for
                // editing.
                var gegenstand = new EFAndVermaechtnisseDaten();
                TheObjects.Gegenstaende.Add(gegenstand);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(gegenstand);
                FireGegenstandSelektieren(gegenstand);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        #endregion

        #region Aktuellen Gegenstand anzeigen

        /// <summary>
        /// Den ausgewählten Gegenstand an die Masken weiterleiten
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.GegenstandSelektieren", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<IEFCommonData>> GegenstandSelektieren;

        /// <summary>
        /// Aufrufen des Events für die Propagation
        /// </summary>
        /// <param name="gegenstand"></param>
        private void FireGegenstandSelektieren(IEFCommonData gegenstand)
        {
            EventHandler<DataEventArgs<IEFCommonData>> handler = GegenstandSelektieren;
            if (handler != null)
            {
                var eventData = new DataEventArgs<IEFCommonData>(gegenstand);
                handler(this, eventData);
            }
        }

        #endregion

        #region Gegenstand bearbeiten

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandBearbeiten", ThreadOption.UserInterface)]
        public void OnGegenstandBearbeiten(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                // The item from the event becomes the current entry data before the refresh events
                // fire, so the screens re-read that item.
                State["DORVAFEN.State.EFAndVermaechtnisseErfassungMaskenDaten"] = e.Data;
                FireRefreshEinzelerfassungMaskenDaten();
                FireRefreshBindingLists();
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        #endregion

        #region Gegenstand duplizieren
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandDuplizieren", ThreadOption.UserInterface)]
        public void OnGegenstandDuplizieren(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                // Checked before use; if e.Data is not an EFAndVermaechtnisseDaten, CreateCopy
                // receives null.
                Guard.ArgumentNotNull(e, "e");
                var gegenstand = EFAndVermaechtnisseDaten.CreateCopy(e.Data as EFAndVermaechtnisseDaten);
                // The ids are set to -1 and the change date is cleared, so the copy does not carry
                // the source's record identity or timestamp.
                gegenstand.IdGegenstand = -1;
                gegenstand.IdRecSet = -1;
                gegenstand.DatAenderung = null;

                TheObjects.Gegenstaende.Add(gegenstand);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(gegenstand);

                FireGegenstandSelektieren(gegenstand);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        #endregion

        #region Gegenstand löschen

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandLoeschen", ThreadOption.UserInterface)]
        public void OnGegenstandLoeschen(object sender, DataEventArgs<GegenstandLoeschenEventArgs> e)
        {
            try
            {
                Guard.ArgumentNotNull(e, "e");

                GegenstandLoeschenEventArgs data = e.Data;
                // The item is found through an as-cast; both Remove calls then look for that same
                // reference.
                var gegenstand = data.GegenstandToDelete as EFAndVermaechtnisseDaten;
                IEFCommonData newSelectedGegenstand = data.GegenstandNewPosition;

                TheObjects.Gegenstaende.Remove(gegenstand);
                EFAllgemeinListenHuelle.GegenstandsListe.Remove(gegenstand);

                // The database delete runs only when the event asks for it, and only after the
                // item has left both lists.
                if (data.DeleteInDB)
                {
                    dataHandler.DeleteGegenstand(StartContext, gegenstand);
                }

                // The list never ends up empty here: removing the last item creates and selects a
                // blank one, otherwise the item the sender named is selected.
                if (EFAllgemeinListenHuelle.GegenstandsListe.Count == 0)
                {
                    OnGegenstandNeu(null, null);
                }
                else
                {
                    FireGegenstandSelektieren(newSelectedGegenstand);
                }
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        #endregion

        #region Clean up items

        /// <summary>
        /// Events to Refresh EF-Masken data's
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.RefreshEinzelerfassungMaskenDaten", PublicationScope.Global)]
        public event EventHandler RefreshMaskenDaten;
        private void FireRefreshEinzelerfassungMaskenDaten()
        {
            EventHandler handler = RefreshMaskenDaten;
            if (handler != null)
            {
                // Subscribers receive null as event arguments.
                handler(this, null);
            }
        }

        /// <summary>
        /// Event to signal casestop for the EF-Masken
        /// </summary>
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

        #endregion

        #region Gegenstand speichern

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandSpeichern", ThreadOption.UserInterface)]
        public void OnGegenstandSpeichern(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                // A direct cast: an item of another type throws InvalidCastException, which the
                // catch reports like any other save failure.
                dataHandler.WriteGegenstand(StartContext, (EFAndVermaechtnisseDaten)e.Data);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        #endregion

        #endregion

        #region Implementation of IEFAllgemeinHandler

        /// <summary>
        /// Erzeugt die Auswertung und den "?"-Hilfetext. Auswertung anzeigen, inkl.Fragezeichen und Infotext
        /// </summary>

        public void CreateAndShowEFAuswertung()
        {
            // Only publishes the start event; the report comes from whoever handles it.
            StartVermoegenTaskAuswertung();
        }

        /// <summary>
        /// Prüfung der Gültigkeit mit Rückgabe der Validierungsergebnissen.
        /// </summary>
        /// <param name="selectedItem">Das BO</param>
        /// <returns>The Validation Errors</returns>
        public DORVAFENValidationResult IsValid(IEFCommonData selectedItem)
        {
            // Items of another type reach the validation service as null through the as-cast.
            return ValidationService.IsValid(selectedItem as EFAndVermaechtnisseDaten);
        }

        /// <summary>
        /// Prüft ob das BO dirty ist
        /// </summary>
        /// <param name="selectedItem">Das BO</param>
        /// <returns>Hat sich was geändert?</returns>
        public bool IsDirty(IEFCommonData selectedItem)
        {
            // Returns true for every item, whatever its content.
            return true;
        }

        /// <summary>
        /// Konfiguriert das Spaltenlayout des Grids für andere Vermächtnisse
        /// </summary>
        /// <param name="gridAllgemein">Exended Grid</param>
        public void ConfigureGridGegenstaendeSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            ConfigureGridAndVermaechtnisse.ConfigureAndVermaechtnisseGridAllgemeinSpaltenLayout(gridAllgemein);
        }

        /// <summary>
        /// Routine zum Abrufen der Werte für die Anzeige "Steuerwert" und/oder "Verkehrswert"
        /// </summary>
        public IDictionary<string, decimal> Summenwerte()
        {
            // Returns a new empty map on each call.
            return new Dictionary<string, decimal>();
        }

        #endregion
    }
}
