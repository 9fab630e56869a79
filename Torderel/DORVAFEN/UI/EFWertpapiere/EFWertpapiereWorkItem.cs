/*
 * Runs the "other securities" entry screen and its report from one work item. Run stores the start
 * context, the task and the business objects. OnRunStarted then loads all entries into two lists
 * that are kept in step: the business objects' Gegenstaende, and the wrapper handed to the shared
 * EFAllgemeinWorkItem through State. For single entry it opens that shared screen and calls
 * Terminate; otherwise it builds the report directly. Toolbar commands (new, edit, delete, save,
 * duplicate) arrive as event subscriptions, change both lists together and publish selection or
 * refresh events, while the IEFAllgemeinHandler members let the shared screen validate, lay out
 * its grid and ask for a report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFWertpapiere;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.EFWertpapiere;
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.DORVAFEN.UI.Properties;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.UI.EFWertpapiere
{
	/// <summary>
	/// Workitem für die Erfassung 'Sonstige Wertpapiere'.
	/// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    [WorkItem("DORVAFEN.Workflow.EFWertpapiere")]
    [UsedImplicitly]
	internal sealed class EFWertpapiereWorkItem : EFBasisWorkItem, IEFAllgemeinHandler
	{
	    /// <summary>
	    /// Injected through the constructor; it reads the entry list and the empty template entry
	    /// and writes and deletes single entries.
	    /// </summary>
	    private readonly IEFWertpapiereDataHandler dataHandler;

        private WorkContextKeys StartContext { get; set; }

		private DORVAFENDialogTask DORVAFENTask { get; set; }

        /// <summary>
        /// Set in Run only when BusinessObjectCreator is present; LoadData and every command
        /// handler depend on it being set.
        /// </summary>
        private IEFWertpapiereBusinessObjects TheObjects { get; set; }

        /// <summary>
        /// Mirror of TheObjects.Gegenstaende that is passed to the shared screen; LoadData replaces
        /// it with a new instance each time.
        /// </summary>
        private EFAllgemeinMaskenDaten EFAllgemeinListenHuelle { get; set; }

        private IEFWertpapiereValidation validationService;        

        /// <summary>
        /// Resolved from Services on first use and kept in validationService, so later calls reuse
        /// the same instance.
        /// </summary>
        private IEFWertpapiereValidation ValidationService
        {
            get
            {
                if (validationService == null)
                    validationService = Services.Get<IEFWertpapiereValidation>();
                return validationService;
            }
        }

		#region Initialisierung

        [InjectionConstructor]
        public EFWertpapiereWorkItem([ServiceDependency] IEFWertpapiereDataHandler dataHandler)
        {
            this.dataHandler = dataHandler;
        }

		/// <summary>
		/// Wertpapiere: Start des Workitems
		/// </summary>
		/// <param name="startContext">Startcontext</param>
		/// <param name="task">Einzelerfassung oder Auswertung</param>
		public void Run(WorkContextKeys startContext, DORVAFENDialogTask task)
		{
			Guard.ArgumentNotNull(startContext, "startContext");

			// Keeps the result of CreateCopy rather than the caller's object; DORVAFENTask later
			// decides in OnRunStarted which path runs.
			StartContext = WorkContextKeys.CreateCopy(startContext);
			DORVAFENTask = task;

			if (BusinessObjectCreator != null)
			    TheObjects = BusinessObjectCreator.CreateWertpapiereBusinessObject();

        	// StartContext, DORVAFENTask and TheObjects must be set before this call, since
        	// OnRunStarted relies on all three.
        	Run();
		}

		/// <summary>
		/// Wird gerufen, wenn das Workitem als gestartet gemeldet wird.
		/// </summary>
        protected override void OnRunStarted()
        {
			base.OnRunStarted();
			// Activation and loading come before either branch, because both the single-entry
			// screen and the report read what LoadData puts into State and TheObjects.
			Activate();

			LoadData();

            if (DORVAFENTask == DORVAFENDialogTask.StarteEF)
            {
                ShowEFWertpapiere();
            }
            else
            {
                // False tells the report method not to reload, since LoadData has just run, and to
                // leave this work item running after the report.
                CreateAndShowEFAuswertungWertpapiere(false);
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

		    // Points the business objects at the data path, client and planning case of this start
		    // context before the list is refilled.
		    TheObjects.InitContext(StartContext.CurrentDataPath,StartContext.IdMandantIntern,StartContext.IdPlanfall);
            // Clearing first makes a repeated LoadData replace the entries instead of appending
            // them a second time.
            TheObjects.Gegenstaende.Clear();

            BindingList<object> bindingListGeg = dataHandler.FillGegenstandsListe(StartContext, Lesezweck.FuerOberflaeche);

		    EFAllgemeinListenHuelle = new EFAllgemeinMaskenDaten();
            // Every element is cast to EFWertpapiereDaten, so an element of another type throws
            // InvalidCastException here.
            foreach (EFWertpapiereDaten gegenstand in bindingListGeg)
		    {
		        // The same object goes into both lists, so edits made through the screen are seen
		        // by the business objects as well.
		        TheObjects.Gegenstaende.Add(gegenstand);
		        EFAllgemeinListenHuelle.GegenstandsListe.Add(gegenstand);
            }
			// The shared screen gets its list through this key; ShowEFWertpapiere reads it back
			// from the same key.
			State["DORVAFEN.State.EFWertpapiereListeMaskenDaten"] = EFAllgemeinListenHuelle;
            // Template for an empty entry from the data handler, stored under a key that the
            // Vorerwerbe work item also uses.
            State["DORVAFEN.State.EFLeererGegenstand"] = dataHandler.LeererGegenstand();
		}

		/// <summary>
		/// Zeigt Einzeldatensatz der Erfassung 'Sonstige Wertpapiere'
		/// </summary>
        private void ShowEFWertpapiere()
        {
            // Child work item that hosts the generic list-and-detail screen for this entry type.
            EFAllgemeinWorkItem item = WorkItems.AddNew<EFAllgemeinWorkItem>("DORVAFEN.Workflow.EFAllgemein");
            // The entry view takes its controller from that work item and does not create one.
            item.Items.AddNew<EFWertpapiereErfassungController>();
            // The detail mask starts with a blank record until an entry is selected.
            State["DORVAFEN.State.EFWertpapiereErfassungMaskenDaten"] = new EFWertpapiereDaten();

            IEFAllgemeinMaskenDaten maskenDaten = State["DORVAFEN.State.EFWertpapiereListeMaskenDaten"] as IEFAllgemeinMaskenDaten;

            // Passes the list, the screen title and the type keys of the entry view and the
            // valuation view.
            item.LadeEinzelerfassung(maskenDaten, "Sonstige Wertpapiere", "DORVAFEN.Type.EFWertpapiereErfassungView", "DORVAFEN.Type.EFWertpapiereBewertungView");

            // Terminates this work item once the shared screen has been loaded with the list.
            Terminate();
        }
	    
		/// <summary>
		/// Erzeugt die Wertpapiere-Auswertung und zeigt das generierte PDF im Viewer an.
		/// </summary> 
		/// <param name="loadDataAndTerminateAfterShow">
        ///  True, wenn die Daten vor der Auswertung neu aus der DB gelesen und das aktuelle WorkItem anschließend
        /// durch die Auswertung abgelöst werden soll. False, wenn dies nicht der Fall ist (z.B. bei einer Auswertung, die
        /// aus der Einzelerfassung gestartet wurde)
		/// </param>
        private void CreateAndShowEFAuswertungWertpapiere(Boolean loadDataAndTerminateAfterShow)
        {
		    // True is for a call that must read fresh data and end this work item afterwards;
		    // OnRunStarted passes false.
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

		    // Asks the main work item for the report task of the securities type, carrying this
		    // work item's start context.
		    var eventArgs = new EFWorkContextEventArgs
		    {
		        WorkContext = StartContext,
		        IdArtEinzelerfassung = ArtGegenstand.SonstigeWertpapiere,
		        IdTask = DORVAFENDialogTask.ErstelleAuswertung
		    };

            if (handler != null)
                handler(this, eventArgs);
		}
	    
	    #endregion

        #region Eventhandling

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
				// The fresh entry goes into both lists so they stay the same length, and is then
				// announced as selected so the screen moves to it.
				var newEntry = new EFWertpapiereDaten();
                TheObjects.Gegenstaende.Add(newEntry);
		        EFAllgemeinListenHuelle.GegenstandsListe.Add(newEntry);

				FireGegenstandSelektieren(newEntry);
            }
            catch (Exception ex)
            {
                // Errors are traced and shown to the user instead of being thrown back to the
                // event publisher; the other handlers do the same.
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
		}

	    /// <summary>
        /// Veröffentlicht Änderungen der Eintragung mit multipler Subscription
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.GegenstandSelektieren", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<IEFCommonData>> GegenstandSelektieren;

        /// <summary>
        /// Veröffentlicht es für eine Eintragung, dass sie vorher selektiert wurde
        /// </summary>
        private void FireGegenstandSelektieren(IEFCommonData gegenstand)
        {
            EventHandler<DataEventArgs<IEFCommonData>> handler = GegenstandSelektieren;
            // Nothing is sent when no subscriber is attached.
            if (handler != null)
            {
                var e = new DataEventArgs<IEFCommonData>(gegenstand);
                handler(this, e);
            }
        }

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
                // so their subscribers read the new entry.
                State["DORVAFEN.State.EFWertpapiereErfassungMaskenDaten"] = e.Data;

                FireRefreshEinzelerfassungMaskenDaten();
                // The grid refresh follows the mask refresh, so the list shows the same state as
                // the detail view.
                FireRefreshBindingLists();
			}
			catch (Exception ex)
			{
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
                EFWertpapiereDaten gegToDelete = innerEvent.GegenstandToDelete as EFWertpapiereDaten;
                IEFCommonData newPosition = innerEvent.GegenstandNewPosition;

                // The entry leaves both lists first, keeping them in step whether or not the
                // database row is deleted.
                TheObjects.Gegenstaende.Remove(gegToDelete);
                EFAllgemeinListenHuelle.GegenstandsListe.Remove(gegToDelete);

				// When DeleteInDB is false, the entry is only dropped from the lists.
				if (innerEvent.DeleteInDB)
				    dataHandler.DeleteGegenstand(StartContext, gegToDelete);

                // An emptied list gets a new blank entry through OnGegenstandNeu, so the screen
                // always has a selection; otherwise the position given by the sender is selected.
                if (EFAllgemeinListenHuelle.GegenstandsListe.Count == 0)
                {
                    this.OnGegenstandNeu(null, null);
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
				// catch below reports it; this handler does no validation itself.
				dataHandler.WriteGegenstand(StartContext, (EFWertpapiereDaten)e.Data);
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
				EFWertpapiereDaten duplEntry = EFWertpapiereDaten.CreateCopy(e.Data as EFWertpapiereDaten);
				duplEntry.IdGegenstand = -1;   //ohne diese Zeiten würde dieser Datensatz mit dem Original überschrieben
                // The record-set and valuation ids and the change date are cleared along with the
                // item id, so the copy carries none of the source's stored identity.
                duplEntry.IdRecSet = -1;
                duplEntry.IdBewertung = -1;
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
            // The as cast passes null for an entry of another type.
            return ValidationService.IsValid(selectedItem as EFWertpapiereDaten);
        }

        public Boolean IsDirty(IEFCommonData selectedItem)
        {
            // Every entry counts as changed.
            return true;
        }

        public void ConfigureGridGegenstaendeSpaltenLayout(ExtendedGrid gridAllgemein)
        {
            ConfigureGridWertpapiere.ConfigureWertpapiereGridAllgemeinSpaltenLayout(gridAllgemein);
        }

        /// <summary>
        /// Always returns an empty dictionary, so no totals are given for this entry type.
        /// </summary>
        public IDictionary<string, decimal> Summenwerte()
		{
			return new Dictionary<string, decimal>();
		}
	    
	    #endregion
	}
}
