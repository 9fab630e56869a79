/*
 * Runs the earlier-acquisitions entry screen and its report from one work item. Run stores the
 * start context, the task and the business objects; OnRunStarted loads all entries into the
 * business objects' Gegenstaende and into a wrapper that the shared EFAllgemeinWorkItem reads from
 * State. For single entry it opens that shared screen and calls Terminate; otherwise it reloads
 * the data, builds the report and terminates. Toolbar commands arrive as event subscriptions,
 * change both lists together and publish selection or refresh events, and the IEFAllgemeinHandler
 * members serve validation, grid layout and report requests for the shared screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFVorerwerbe;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.EFVorerwerbe;
using IEFVorerwerbeBusinessObjects = Torderel.DORVAFEN.Srv.EFVorerwerbe.IEFVorerwerbeBusinessObjects;
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.DORVAFEN.UI.Properties;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;

namespace Torderel.DORVAFEN.UI.EFVorerwerbe
{
	/// <summary>
	/// Workitem für die Erfassung 'Vorerwerbe'.
	/// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    [WorkItem("DORVAFEN.Workflow.Vorerwerbe")]
    [UsedImplicitly]
	internal sealed class EFVorerwerbeWorkItem : EFBasisWorkItem, IEFAllgemeinHandler
	{
	    /// <summary>
	    /// Injected through the constructor; it reads the entry list and the empty template entry
	    /// and writes and deletes single entries.
	    /// </summary>
	    private readonly IEFVorerwerbeDataHandler dataHandler;

		private WorkContextKeys StartContext { get; set; }

		private DORVAFENDialogTask DORVAFENTask { get; set; } 

        /// <summary>
        /// Set in Run only when BusinessObjectCreator is present; LoadData and the command handlers
        /// depend on it being set.
        /// </summary>
        private IEFVorerwerbeBusinessObjects TheObjects { get; set; }

        /// <summary>
        /// Mirror of TheObjects.Gegenstaende handed to the shared screen; LoadData replaces it with
        /// a new instance each time.
        /// </summary>
        private EFAllgemeinMaskenDaten EFAllgemeinListenHuelle { get; set; }
        
        private IEFVorerwerbeValidation validationService;        

        /// <summary>
        /// Public, unlike the matching member of the securities work item; it resolves the service
        /// from Services on first access and caches it.
        /// </summary>
        public IEFVorerwerbeValidation ValidationService
        {
            get
            {
                if (validationService == null)
                    validationService = Services.Get<IEFVorerwerbeValidation>();
                return validationService;
            }
        }

		#region Initialisierung
        [InjectionConstructor]
        public EFVorerwerbeWorkItem([ServiceDependency] IEFVorerwerbeDataHandler dataHandler)
        {
            this.dataHandler = dataHandler;
        }

		/// <summary>
		/// Vorerwerbe: Start des Workitems
		/// </summary>
		/// <param name="startContext">Startcontext</param>
		/// <param name="task">Einzelerfassung oder Auswertung</param>
		public void Run(WorkContextKeys startContext, DORVAFENDialogTask task)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
            
			// DORVAFENTask later decides in OnRunStarted whether the entry screen or the report runs.
			StartContext = WorkContextKeys.CreateCopy(startContext);
			DORVAFENTask = task;

			if (BusinessObjectCreator != null)
			    TheObjects = BusinessObjectCreator.CreateVorerwerbeBusinessObject();

        	// StartContext, DORVAFENTask and TheObjects must be set before this call, since
        	// OnRunStarted relies on them.
        	Run();
		}

		/// <summary>
		/// Wird gerufen, wenn das Workitem als gestartet gemeldet wird.
		/// </summary>
        protected override void OnRunStarted()
        {
			base.OnRunStarted();
			Activate();

			// Loading comes before either branch, because the entry screen reads the list that
			// LoadData puts into State.
			LoadData();

            if (DORVAFENTask == DORVAFENDialogTask.StarteEF)
            {
                ShowEFVorerwerbe();
            }
            else
            {
				// True makes the report method call LoadData a second time and terminate this work
				// item after the report.
				CreateAndShowEFAuswertungVorerwerbe(true);
            }
        }

		#endregion

		#region Fachlogik

		/// <summary>
		/// Daten aus der Datenbank laden und den BINDING TO SERVER-Objekten zuweisen
		/// </summary>
		private void LoadData()
		{
			// Fails early when Run has not stored a start context.
			Guard.MemberNotNull(StartContext, "StartContext");

			TheObjects.InitContext(StartContext.CurrentDataPath, StartContext.IdMandantIntern, StartContext.IdPlanfall);
            // Clearing first makes a repeated LoadData, as in the report path, replace the entries
            // instead of adding them again.
            TheObjects.Gegenstaende.Clear();

            BindingList<object> bindingListGeg = dataHandler.FillGegenstandsListe(StartContext, Lesezweck.FuerOberflaeche);

		    EFAllgemeinListenHuelle = new EFAllgemeinMaskenDaten();
            // Every element is cast to EFVorerwerbeDaten, so an element of another type throws
            // InvalidCastException.
            foreach (EFVorerwerbeDaten gegenstand in bindingListGeg)
		    {
		        // The same object goes into both lists, so screen edits reach the business objects
		        // too.
		        TheObjects.Gegenstaende.Add(gegenstand);
		        EFAllgemeinListenHuelle.GegenstandsListe.Add(gegenstand);
            }

            // ShowEFVorerwerbe reads the list back from this key to hand it to the shared screen.
            State["DORVAFEN.State.EFVorerwerbeListeMaskenDaten"] = EFAllgemeinListenHuelle;
            // Empty template entry, stored under the same key that the securities work item uses.
            State["DORVAFEN.State.EFLeererGegenstand"] = dataHandler.LeererGegenstand();
		}

        /// <summary>
		/// Zeigt Einzeldatensatz der Erfassung 'Vorerwerbe'
		/// </summary>
        private void ShowEFVorerwerbe()
        {
            EFAllgemeinWorkItem item = WorkItems.AddNew<EFAllgemeinWorkItem>("DORVAFEN.Workflow.EFAllgemein");
            // The detail mask starts with a blank record until an entry is selected.
            State["DORVAFEN.State.EFVorerwerbeErfassungMaskenDaten"] = new EFVorerwerbeDaten();

            IEFAllgemeinMaskenDaten maskenDaten = State["DORVAFEN.State.EFVorerwerbeListeMaskenDaten"] as IEFAllgemeinMaskenDaten;

            // Empty text is passed where the securities screen names a valuation view.
            item.LadeEinzelerfassung(maskenDaten, "Vorerwerbe", "DORVAFEN.Type.EFVorerwerbeErfassungView", string.Empty);

            // Terminates this work item once the shared screen has been loaded with the list.
            Terminate();
        }

		/// <summary>
		/// Erzeugt die Vorerwerbe-Auswertung und zeigt das generierte PDF im Viewer an.
		/// </summary>
		private void CreateAndShowEFAuswertungVorerwerbe(Boolean loadDataAndTerminateAfterShow)
		{
		    if (loadDataAndTerminateAfterShow)
				LoadData();

            // Builds the report from the start context, with the business objects passed as the
            // report info provider.
            AuswertungErsteller.ErzeugeEFAuswertung(StartContext, TheObjects as IEFAuswertungInfoProvider);

            if (loadDataAndTerminateAfterShow)
				Terminate();
        }

	    /// <summary>
	    /// Ereignis, das ausgelöst wird, um ein Vermögen Task (Auswertung) im MainWorkItem zu aktivieren
	    /// </summary>
	    [EventPublication("topic://DORVAFEN.UI.Event.StartEinzelerfassung", PublicationScope.Global)]
	    public event EventHandler<EFWorkContextEventArgs> StarteTask;

		/// <summary>
		/// Ereignis, das ausgelöst wird, um den Task Vermögen (Auswertung) im Main zu starten.
		/// </summary>
		private void StartVermoegenTaskAuswertung()
		{
            // Copying the delegate to a local keeps a subscriber that is removed between the null
            // check and the call from causing a NullReferenceException.
            EventHandler<EFWorkContextEventArgs> handler = StarteTask;

		    // Asks the main work item for the report task of the earlier-acquisition type,
		    // carrying this work item's start context.
		    var eventArgs = new EFWorkContextEventArgs
		    {
		        WorkContext = StartContext,
		        IdArtEinzelerfassung = ArtGegenstand.VorerwerbeErbSchenk,
		        IdTask = DORVAFENDialogTask.ErstelleAuswertung
		    };

            if (handler != null)
                handler(this, eventArgs);
		}
	    
	    #endregion

        #region Eventhandling

		/// <summary>
		/// sollte in die Bearbeitung eines markierten Datensatzes gegangen werden
		/// </summary>
		/// <param name="sender">Wert, der angibt, von wem das Ereignis ausgelöst wurde.</param>
		/// <param name="e">Die Ereignisdaten.</param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandBearbeiten", ThreadOption.Caller)]
        public void OnGegenstandBearbeiten(Object sender, DataEventArgs<IEFCommonData> e)
		{
			try
			{
                // The edited entry becomes the detail mask's data before the refresh events fire,
                // so their subscribers read it.
                State["DORVAFEN.State.EFVorerwerbeErfassungMaskenDaten"] = e.Data;

                FireRefreshEinzelerfassungMaskenDaten();
                FireRefreshBindingLists();
			}
			catch (Exception ex)
			{
                // Errors are traced and shown to the user instead of being thrown back to the
                // event publisher; the other handlers do the same.
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
			}
		}

        /// Veröffentlicht Änderungen der Maskendaten mit multipler Subscription.
        [EventPublication("topic://DORVAFEN.Event.RefreshEinzelerfassungMaskenDaten", PublicationScope.Global)]
        public event EventHandler RefreshMaskenDaten;
		private void FireRefreshEinzelerfassungMaskenDaten()
		{
			// Fires with null event data, so subscribers must not read the arguments.
			EventHandler handler = RefreshMaskenDaten;
			if (handler != null)
				handler(this, null);
		}

        /// <summary>
        /// Ereignis, um eine Grid zu refreshen.
        /// Veröffentlicht Änderungen der Gegenstandsliste mit multipler Subscription.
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


        /// <summary>
        /// Veröffentlicht Änderungen der Eintragung mit multipler Subscription.
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.GegenstandSelektieren", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<IEFCommonData>> GegenstandSelektieren;

        /// <summary>
        /// Veröffentlicht es für eine Eintragung, dass sie vorher selektiert wurde
        /// </summary>
        private void FireGegenstandSelektieren(IEFCommonData gegenstand)
        {
            // Nothing is sent when no subscriber is attached.
            EventHandler<DataEventArgs<IEFCommonData>> handler = GegenstandSelektieren;
            if (handler != null)
            {
                var e = new DataEventArgs<IEFCommonData>(gegenstand);
                handler(this, e);
            }
        }

		/// <summary>
		/// Es wurde der Befehl NEU in der Symbolleiste gewählt. Es wird ein neuer Datensatz angelegt.
		/// </summary>
		/// <param name="sender">Wert, der angibt, von wem das Ereignis ausgelöst wurde.</param>
		/// <param name="e">Die Ereignisdaten.</param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandNeu", ThreadOption.Caller)]
        public void OnGegenstandNeu(Object sender, EventArgs e)
		{
            try
            {
                // The new entry goes into both lists so they stay the same length, and is then
                // announced as selected.
                EFVorerwerbeDaten newEntry = new EFVorerwerbeDaten();
				TheObjects.Gegenstaende.Add(newEntry);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(newEntry);

				FireGegenstandSelektieren(newEntry);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
		}

		/// <summary>
		/// sollte der markierte Datensatz gelöscht werden
		/// </summary>
		/// <param name="sender">Wert, der angibt, von wem das Ereignis ausgelöst wurde.</param>
		/// <param name="e">Die Ereignisdaten.</param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandLoeschen", ThreadOption.Caller)]
        public void OnGegenstandLoeschen(Object sender, DataEventArgs<GegenstandLoeschenEventArgs> e)
        {
            try
            {
                Guard.ArgumentNotNull(e, "e");
                GegenstandLoeschenEventArgs innerEvent = e.Data;
                // The as cast yields null for an entry of another type.
                EFVorerwerbeDaten gegToDelete = innerEvent.GegenstandToDelete as EFVorerwerbeDaten;
                IEFCommonData newPosition = innerEvent.GegenstandNewPosition;

                // The entry leaves both lists before the optional database delete, keeping them in
                // step.
                TheObjects.Gegenstaende.Remove(gegToDelete);
                EFAllgemeinListenHuelle.GegenstandsListe.Remove(gegToDelete);

				// When DeleteInDB is false, the entry is only dropped from the lists.
				if (innerEvent.DeleteInDB)
				    dataHandler.DeleteGegenstand(StartContext, gegToDelete);

                // An emptied list gets a new blank entry through OnGegenstandNeu, so the screen
                // always has a selection; otherwise the position given by the sender is selected.
                if (EFAllgemeinListenHuelle.GegenstandsListe.Count == 0)
                {
                    OnGegenstandNeu(null, null);
                }
                else
                {
                    FireGegenstandSelektieren(newPosition);
                }
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

		/// <summary>
		/// sollte der aktuelle Datensatz gespeichert werden
		/// </summary>
		/// <param name="sender">Wert, der angibt, von wem das Ereignis ausgelöst wurde.</param>
		/// <param name="e">Die Ereignisdaten.</param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandSpeichern", ThreadOption.Caller)]
        public void OnGegenstandSpeichern(Object sender, DataEventArgs<IEFCommonData> e)
		{
            try
            {
				// The direct cast throws InvalidCastException for another entry type, and the
				// catch reports it; this handler does no validation itself.
				dataHandler.WriteGegenstand(StartContext, (EFVorerwerbeDaten)e.Data);
			}
			catch (Exception ex)
			{
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
			}
		}

		/// <summary>
		/// sollte der aktuelle Datensatz dupliziert werden
		/// </summary>
		/// <param name="sender">Wert, der angibt, von wem das Ereignis ausgelöst wurde.</param>
		/// <param name="e">Die Ereignisdaten.</param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandDuplizieren", ThreadOption.Caller)]
        public void OnGegenstandDuplizieren(Object sender, DataEventArgs<IEFCommonData> e)
		{
			try
			{
                Guard.ArgumentNotNull(e, "e");

				// CreateCopy supplies the source's field values; the identity fields and the
				// change date are reset next.
				EFVorerwerbeDaten duplEntry = EFVorerwerbeDaten.CreateCopy(e.Data as EFVorerwerbeDaten);
				duplEntry.IdGegenstand = -1;   //ohne diese Zeiten würde dieser Datensatz mit dem Original überschrieben
                // The record-set id and the change date are cleared along with the item id, so the
                // copy carries none of the source's stored identity.
                duplEntry.IdRecSet = -1;
				duplEntry.DatAenderung = null;

				// Added to both lists and then selected, in the same way as a new entry.
				TheObjects.Gegenstaende.Add(duplEntry);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(duplEntry);

				FireGegenstandSelektieren(duplEntry);
			}
			catch (Exception ex)
			{
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
			}
		}

		#endregion

        #region IEFAllgemeinHandler

        public void CreateAndShowEFAuswertung()
        {
            // A report request from the shared screen goes out as the StarteTask event; no report
            // is built here.
            StartVermoegenTaskAuswertung();
        }

        public DORVAFENValidationResult IsValid(IEFCommonData selectedItem)
        {
            // The as cast passes null for another entry type, and EFVorerwerbeValidation.IsValid
            // then throws through Guard.
            return ValidationService.IsValid(selectedItem as EFVorerwerbeDaten);
        }

        public Boolean IsDirty(IEFCommonData selectedItem)
        {
            // Every entry counts as changed.
            return true;
        }

        public void ConfigureGridGegenstaendeSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            ConfigureGridVorerwerbe.ConfigureVorerwerbeGridAllgemeinSpaltenLayout(gridAllgemein);
        }

        /// <summary>
        /// Always returns an empty dictionary, so no totals are given for earlier acquisitions.
        /// </summary>
        public IDictionary<string, decimal> Summenwerte()
		{
			return new Dictionary<string, decimal>();
		}
	    
	    #endregion
	}
}
