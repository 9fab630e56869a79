/*
 * Controls the cash-holdings part of the declaration. Run stores a copy of the start context, the
 * task and the business objects before starting. OnRunStarted then loads the entries due for
 * processing into both the business object list and the list wrapper and writes them to State. For
 * single entry, it hands over to an EFAllgemein child work item; otherwise it builds a report. In
 * both cases the work item terminates. Event handlers for new, edit, copy, delete and save keep
 * the two lists in step and publish selection and refresh events. The IEFAllgemeinHandler members
 * supply validation, the grid layout and the report start.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFZahlungsmittel;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.EFZahlungsmittel;
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.DORVAFEN.UI.Properties;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.UI.EFZahlungsmittel
{
    [WorkItem("DORVAFEN.Workflow.EFZahlungsmittel")]
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    [UsedImplicitly]
    internal sealed class EFZahlungsmittelWorkItem : EFBasisWorkItem, IEFAllgemeinHandler
    {
        /// <summary>
        /// Reads, writes and deletes cash entries, and supplies the empty template entry.
        /// </summary>
        private readonly IEFZahlungsmittelDataHandler dataHandler;

        private WorkContextKeys StartContext { get; set; }
        private DORVAFENDialogTask DORVAFENTask { get; set; }
        /// <summary>
        /// Stays null when no BusinessObjectCreator is available.
        /// </summary>
        private IEFZahlungsmittelBusinessObjects TheObjects { get; set; }
        /// <summary>
        /// List wrapper written to State. Its GegenstandsListe must hold the same entries as
        /// TheObjects.Gegenstaende, which is why every handler changes both.
        /// </summary>
        private EFAllgemeinMaskenDaten EFAllgemeinListenHuelle { get; set; }

        private IEFZahlungsmittelValidation validationService;
        public IEFZahlungsmittelValidation ValidationService
        {
            // Fetched from the services on first use and reused afterwards.
            get { return validationService ?? (validationService = Services.Get<IEFZahlungsmittelValidation>()); }
        }

        [InjectionConstructor]
        public EFZahlungsmittelWorkItem([ServiceDependency]IEFZahlungsmittelDataHandler dataHandler)
        {
            this.dataHandler = dataHandler;
        }

        public void Run(WorkContextKeys startContext, DORVAFENDialogTask task)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            // Stores the result of WorkContextKeys.CreateCopy, not the caller's instance.
            StartContext = WorkContextKeys.CreateCopy(startContext);

            DORVAFENTask = task;

            if (BusinessObjectCreator != null)
            {
                TheObjects = BusinessObjectCreator.CreateZahlungsmittelBusinessObject();
            }

            // The fields above must be set before base.Run, because OnRunStarted reads
            // StartContext, DORVAFENTask and TheObjects.
            base.Run();
        }

        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            Activate();
            LoadData();
            // Every task other than TaskEinzelerfassung leads to the report.
            if (DORVAFENTask == DORVAFENDialogTask.StarteEF)
            {
                ShowEFZahlungsmittel();
            }
            else 
            {
                // With true, LoadData runs a second time before the report is built, and the work
                // item terminates afterwards.
                CreateAndShowEFAuswertungZahlungsmittel(true);
            }
        }

        private void LoadData()
        {
            Guard.MemberNotNull(StartContext, "StartContext");

            TheObjects.InitContext(StartContext.CurrentDataPath, StartContext.IdMandantIntern, StartContext.IdPlanfall);

            // The business object list is cleared before refilling, so a repeated LoadData does
            // not duplicate entries. The wrapper is replaced by a new instance instead.
            TheObjects.Gegenstaende.Clear();

            var liste = dataHandler.FillGegenstandsListe(StartContext, Lesezweck.FuerOberflaeche);
            EFAllgemeinListenHuelle = new EFAllgemeinMaskenDaten();
            // Each element is cast to EFZahlungsmittelDaten, so an element of another type throws
            // InvalidCastException.
            foreach (EFZahlungsmittelDaten gegenstand in liste)
            {
                TheObjects.Gegenstaende.Add(gegenstand);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(gegenstand);
            }

            State["DORVAFEN.State.EFZahlungsmittelListeMaskenDaten"] = EFAllgemeinListenHuelle;
            // The empty template entry is stored in State separately from the list.
            State["DORVAFEN.State.EFLeererGegenstand"] = dataHandler.LeererGegenstand();
        }
        
        private void ShowEFZahlungsmittel()
        {
            var efAllgemein = WorkItems.AddNew<EFAllgemeinWorkItem>("DORVAFEN.Workflow.EFAllgemein");

            // A blank record is the initial edit data.
            State["DORVAFEN.State.EFZahlungsmittelErfassungMaskenDaten"] = new EFZahlungsmittelDaten();

            var liste = State["DORVAFEN.State.EFZahlungsmittelListeMaskenDaten"] as IEFAllgemeinMaskenDaten;
            // Passes the list wrapper, the caption and the view type name to the child work item,
            // which takes over the entry screen.
            efAllgemein.LadeEinzelerfassung(liste, "Zahlungsmittel", "DORVAFEN.Type.EFZahlungsmittelErfassungView", string.Empty);

            // Terminates right after the hand-over.
            Terminate();
        }

        private void CreateAndShowEFAuswertungZahlungsmittel(bool loadDataAndTerminateAfterShow)
        {
            if (loadDataAndTerminateAfterShow)
            {
                LoadData();
            }
            // TheObjects is passed as IEFAuswertungInfoProvider. The as cast gives null if it does
            // not implement that interface.
            AuswertungErsteller.ErzeugeEFAuswertung(StartContext, TheObjects as IEFAuswertungInfoProvider);
            if (loadDataAndTerminateAfterShow)
            {
                Terminate();
            }
        }

        [EventPublication("topic://DORVAFEN.UI.Event.StartEinzelerfassung", PublicationScope.Global)]
        public event EventHandler<EFWorkContextEventArgs> StarteTask;

        /// <summary>
        /// Asks, through the StartEinzelerfassung topic, for a report task for cash holdings with
        /// the current start context. The args are built even when nobody subscribes.
        /// </summary>
        private void StartVermoegenTaskAuswertung()
        {
            EventHandler<EFWorkContextEventArgs> eh = StarteTask;
            EFWorkContextEventArgs eventArgs = new EFWorkContextEventArgs
                                       {
                                           WorkContext = StartContext,
                                           IdArtEinzelerfassung = ArtGegenstand.Zahlungsmittel,
                                           IdTask = DORVAFENDialogTask.ErstelleAuswertung
                                       };
            if (eh != null)
            {
                eh(this, eventArgs);
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandNeu", ThreadOption.UserInterface)]
        public void OnGegenstandNeu(object sender, EventArgs e)
        {
            try
            {
                // A new blank record goes into both lists and is then selected, so the entry
                // screen shows it.
                EFZahlungsmittelDaten datenSatz = new EFZahlungsmittelDaten();
                TheObjects.Gegenstaende.Add(datenSatz);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(datenSatz);
                FireGegenstandSelektieren(datenSatz);
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
            }
        }

        [EventPublication("topic://DORVAFEN.Event.GegenstandSelektieren", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<IEFCommonData>> GegenstandSelektieren;

        private void FireGegenstandSelektieren(IEFCommonData gegenstand)
        {
            EventHandler<DataEventArgs<IEFCommonData>> eh = GegenstandSelektieren;
            if (eh != null)
            {
                DataEventArgs<IEFCommonData> eventArgs = new DataEventArgs<IEFCommonData>(gegenstand);
                eh(this, eventArgs);
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandBearbeiten", ThreadOption.UserInterface)]
        public void OnGegenstandBearbeiten(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                // The edited record becomes the edit data. The mask is refreshed before the
                // binding lists.
                State["DORVAFEN.State.EFZahlungsmittelErfassungMaskenDaten"] = e.Data;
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
        public void OnGegenstandDuplizieren(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                Guard.ArgumentNotNull(e, "e");

                var datenSatz = EFZahlungsmittelDaten.CreateCopy((e.Data as EFZahlungsmittelDaten));

                // The ids are set to -1 and the save time is cleared, so the copy carries none of
                // the source entry's identity or save time.
                datenSatz.IdGegenstand = -1;
                datenSatz.IdRecSet = -1;
                datenSatz.DatAenderung = null;
                TheObjects.Gegenstaende.Add(datenSatz);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(datenSatz);
                FireGegenstandSelektieren(datenSatz);
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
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
                EFZahlungsmittelDaten datenSatz = args.GegenstandToDelete as EFZahlungsmittelDaten;
                IEFCommonData gegenstandNewPosition = args.GegenstandNewPosition;

                // The entry is always removed from both lists. It is removed from the database
                // only when DeleteInDB is set.
                TheObjects.Gegenstaende.Remove(datenSatz);
                EFAllgemeinListenHuelle.GegenstandsListe.Remove(datenSatz);

                if (args.DeleteInDB)
                {
                    dataHandler.DeleteGegenstand(StartContext, datenSatz);
                }

                // After the last entry is removed, a new blank entry is created and selected.
                // Otherwise the position named in the args is selected.
                if (EFAllgemeinListenHuelle.GegenstandsListe.Count == 0)
                {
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

        [EventPublication("topic://DORVAFEN.Event.RefreshEinzelerfassungMaskenDaten", PublicationScope.Global)]
        public event EventHandler RefreshMaskenDaten;

        private void FireRefreshEinzelerfassungMaskenDaten()
        {
            EventHandler eh = RefreshMaskenDaten;
            if (eh != null)
            {
                eh(this, null);
            }
        }

        [EventPublication("topic://DORVAFEN.Event.RefreshBindingLists", PublicationScope.Global)]
        public event EventHandler RefreshBindingLists;

        private void FireRefreshBindingLists()
        {
            EventHandler eh = RefreshBindingLists;
            if (eh != null)
            {
                eh(this, null);
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandSpeichern", ThreadOption.UserInterface)]
        public void OnGegenstandSpeichern(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                // The direct cast throws on any other data type, and that error is shown by the
                // catch. No validation runs on this path.
                dataHandler.WriteGegenstand(StartContext, (EFZahlungsmittelDaten)e.Data);
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Öffnen der EF Auswertung
        /// </summary>
        public void CreateAndShowEFAuswertung()
        {
            // Publishes the report task instead of building the report here.
            StartVermoegenTaskAuswertung();
        }

        public DORVAFENValidationResult IsValid(IEFCommonData selectedItem)
        {
            // Data of another type becomes null through the as cast, and the Guard in IsValid
            // rejects it.
            return ValidationService.IsValid(selectedItem as EFZahlungsmittelDaten);
        }

        public IDictionary<string, decimal> Summenwerte()
        {
            return new Dictionary<string, decimal>();
        }

        public bool IsDirty(IEFCommonData selectedItem)
        {
            return true;
        }

        public void ConfigureGridGegenstaendeSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            // Delegates to the shared grid setup for cash entries.
            ConfigureGridZahlungsmittel.ConfigureZahlungsmittelGridAllgemeinSpaltenLayout(gridAllgemein);
        }
    }
}
