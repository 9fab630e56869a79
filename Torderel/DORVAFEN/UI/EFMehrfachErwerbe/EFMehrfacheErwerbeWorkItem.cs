/*
 * Coordinates the capture of several earlier acquisitions. On start it loads the records through
 * the data handler into two parallel lists: the business objects' Gegenstaende and a list wrapper
 * stored in State. It then either opens the shared capture work item or creates the evaluation
 * report and terminates. Afterwards it reacts to broker topics for editing, adding, duplicating,
 * deleting and saving records, keeps both lists in step and publishes refresh and selection events
 * back. Run must be called first, because it sets the start context and business objects that
 * every later step reads.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFMehrfacheErwerbe;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.EFMehrfacheErwerbe;
using IEFMehrfacheErwerbeBusinessObjects = Torderel.DORVAFEN.Srv.EFMehrfacheErwerbe.IEFMehrfacheErwerbeBusinessObjects;
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.DORVAFEN.UI.EFMehrfacheErwerbe;
using Torderel.DORVAFEN.UI.Properties;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.UI.EFMehrfachErwerbe
{
	/// <summary>
	/// Dieser WorkItem beschreibt das Arbeitsfenster, in dem Einzelerfassungen verändert werden können.
	/// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
	[WorkItem("DORVAFEN.Workflow.MehrfacheErwerbe")]
	[UsedImplicitly]
	internal sealed class EFMehrfacheErwerbeWorkItem : EFBasisWorkItem, IEFAllgemeinHandler
	{        
		#region Fields

		/// <summary>
		/// Service für den Zugriff auf die Datenhaltung.
		/// </summary>
		private readonly IEFMehrfacheErwerbeDataHandler dataHandler;

		/// <summary>
		/// Validierungsdienst.
		/// </summary>
		private IEFMehrfacheErwerbeValidation validationService;

		#endregion

        #region Constructors and destructors

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="EFMehrfacheErwerbeWorkItem"/> Klasse.
        /// </summary>
        /// <param name="dataHandler">Service für den Zugriff auf die Datenhaltung.</param>
		[InjectionConstructor]
		public EFMehrfacheErwerbeWorkItem([ServiceDependency] IEFMehrfacheErwerbeDataHandler dataHandler)
		{
			// The data handler is the only path used here to read, write and delete records and to
			// obtain the empty template.
			this.dataHandler = dataHandler;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Ruft den StartContext ab oder legt diesen fest.
		/// </summary>
		private WorkContextKeys StartContext { get; set; }

		/// <summary>
		/// Ruft das View Task ab an den das WorkItem gestartet wird.
		/// </summary>
		private DORVAFENDialogTask DORVAFENTask { get; set; }

		/// <summary>
		/// Ruft die Geschäftsobjekte der Mehrfachen Erwerbe ab oder legt diese fest.
		/// </summary>
		private IEFMehrfacheErwerbeBusinessObjects TheObjects { get; set; }

		/// <summary>
		/// Ruft die Listenhülle der erfassten Gegenstände ab oder legt diese fest.
		/// </summary>
        private EFAllgemeinMaskenDaten EFAllgemeinListenHuelle { get; set; }

		/// <summary>
		/// Ruft den Validierungsdienst ab.
		/// </summary>
		public IEFMehrfacheErwerbeValidation ValidationService
		{
			get
			{
				// Resolved from the work item's Services on first access and cached, so later
				// calls, including IsValid, reuse the same instance.
				if (this.validationService == null)
				{
					this.validationService = this.Services.Get<IEFMehrfacheErwerbeValidation>();
				}
				return this.validationService;
			}
		}

		#endregion
		
		#region Public methods

        /// <summary>
        /// StartUp-Funktion des WorkItems
        /// </summary>
        /// <param name="startContext">Der Startkontext.</param>
        /// <param name="task">Das ViewTask von dem aus gestartet wird..</param>
		public void Run(WorkContextKeys startContext, DORVAFENDialogTask task)
		{
            // A null start context is rejected before anything is stored.
            Guard.ArgumentNotNull(startContext, "startContext");

			// StartContext is stored as the result of CreateCopy rather than as the caller's
			// object; LoadData, the delete and save handlers and the evaluation all read it.
			this.StartContext = WorkContextKeys.CreateCopy(startContext);
			this.DORVAFENTask = task;
			
			// TheObjects is only assigned when a creator is available; LoadData and the list
			// handlers dereference it, so they depend on this step.
			if (BusinessObjectCreator != null)
			{
				this.TheObjects = BusinessObjectCreator.CreateMehrfacheErwerbeBusinessObject();
			}

			// The base class starts the work item only after context, task and business objects
			// are set, because OnRunStarted reads all three.
			this.Run();
		}

        /// <summary>
        /// Wird aufgerufen, wenn das WorkItem gestartet wurde.
        /// </summary>
        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            // Activates first, then LoadData fills State, so that whichever branch is chosen below
            // finds its data.
            this.Activate();
            this.LoadData();
            // The task passed to Run picks the branch: EFMehrfacheErwerbe opens the capture mask,
            // and any other task goes straight to the evaluation.
            if (DORVAFENTask == DORVAFENDialogTask.StarteEF)
            {
                ShowEFMehrfacheErwerbe();
            }
            else
            {
                // Passing true makes the evaluation path read the records once more and terminate
                // this work item after the report is created.
                this.CreateAndShowEFAuswertungMehrfacheErwerbe(true);
            }
        }

		/// <summary>
		/// Lädt die Gegenstände der Mehrfachen Erwerbe und merkt sie im State.
		/// </summary>
		private void LoadData()
		{
			// Requires Run to have set StartContext; its CurrentDataPath, IdMandantIntern and
			// IdPlanfall initialise the business objects before the list is read.
			Guard.MemberNotNull(this.StartContext, "StartContext");

			//Füllen der Datenhuelle
			this.TheObjects.InitContext(this.StartContext.CurrentDataPath, this.StartContext.IdMandantIntern, this.StartContext.IdPlanfall);

			// Clearing matters because LoadData runs twice on the evaluation path; without it the
			// business objects would hold every record twice, while the list wrapper is rebuilt
			// fresh below.
			this.TheObjects.Gegenstaende.Clear();

			//Die Gegenstände werden in die Datenhülle gesammelt
			var gegenstände = this.dataHandler.FillGegenstandsListe(this.StartContext, Lesezweck.FuerOberflaeche);
			
			//Sammelt die Gegenstände
			this.EFAllgemeinListenHuelle = new EFAllgemeinMaskenDaten();
			// Each record goes into both lists as the same instance, so a change made through
			// either list affects one object; the add and delete handlers keep both lists equal in
			// content.
			foreach (EFMehrfacheErwerbeDaten datensatz in gegenstände)
			{
				this.TheObjects.Gegenstaende.Add(datensatz);
				this.EFAllgemeinListenHuelle.GegenstandsListe.Add(datensatz);
			}

			// Merken im State
			this.State["DORVAFEN.State.EFMehrfacheErwerbeListeMaskenDaten"] = this.EFAllgemeinListenHuelle;
			// The empty template from the data handler is kept beside the list under its own State
			// key.
			this.State["DORVAFEN.State.EFLeererGegenstand"] = this.dataHandler.LeererGegenstand();
		}
	
		/// <summary>
		/// Zeigt die Einzelerfassung mit der Auflistung der erfassten Mehrfachen Erwerbe an
		/// </summary>
		private void ShowEFMehrfacheErwerbe()
		{
            // Creates the shared capture work item as a child under this ID; it then receives the
            // list, a title and the view type to show.
            EFAllgemeinWorkItem erfassung = this.WorkItems.AddNew<EFAllgemeinWorkItem>("DORVAFEN.Workflow.EFAllgemein");
            
            //Einen leeren Datensatz als Erfassungsmaskendaten merken
            this.State["DORVAFEN.State.EFMehrfacheErwerbeErfassungMaskenDaten"] = new EFMehrfacheErwerbeDaten();
            // The case, in which the capture controller counts a typed date's interval.
            this.State["DORVAFEN.State.WorkContextKey"] = this.StartContext;

            // A blank record has just been placed under the capture key, because the capture
            // controller reads its bound values from that key in its parent's State; the list is
            // read back with as and is null if the entry holds another type.
            IEFAllgemeinMaskenDaten maskenDaten = this.State["DORVAFEN.State.EFMehrfacheErwerbeListeMaskenDaten"] as IEFAllgemeinMaskenDaten;
            erfassung.LadeEinzelerfassung(maskenDaten, "Mehrfache Erwerbe", "DORVAFEN.Type.EFMehrfacheErwerbeErfassungView", string.Empty);

            //Dieses WorkItem kann aus dem Parent entfernt werden, da es verlassen wird
            this.Terminate();
		}

        /// <summary>
        /// Erzeugt die Einzelerfassungsauswertung für Mehrfacherwerbe.
        /// </summary>
        /// <param name="loadDataAndTerminateAfterShow">Wenn <c>true</c> wird das WorkItem bei Programmfluss nach Anzeige der Auswertung
        /// wieder entfernt und die Daten neu geladen.</param>
		private void CreateAndShowEFAuswertungMehrfacheErwerbe(bool loadDataAndTerminateAfterShow)
		{
			// With true, the records are read again before the report and the work item is
			// terminated afterwards; with false, only the report is created.
			if (loadDataAndTerminateAfterShow)
			{
				this.LoadData();
			}

            // TheObjects is passed with as, so a business object lacking IEFAuswertungInfoProvider
            // arrives as null.
            AuswertungErsteller.ErzeugeEFAuswertung(this.StartContext, this.TheObjects as IEFAuswertungInfoProvider);

			if (loadDataAndTerminateAfterShow)
			{
				this.Terminate();
			}
		}

        #endregion
        
        #region Events / EventHandlers

        /// <summary>
        /// Event to start an other workitem.
        /// </summary>
        [EventPublication("topic://DORVAFEN.UI.Event.StartEinzelerfassung")]
        public event EventHandler<EFWorkContextEventArgs> StarteTask;

        /// <summary>
        /// Veröffentlicht das Event, mit dem die Auswertung dieser Einzelerfassung gestartet wird.
        /// </summary>
        private void StartVermoegenTaskAuswertung()
        {
			// The handler is copied to a local first, so a subscriber removed between the check
			// and the call cannot leave a null delegate to invoke.
			var handler = this.StarteTask;
			// The event carries the stored start context and requests the evaluation task;
			// subscribers to the start topic act on it.
			var wci = new EFWorkContextEventArgs
			{
				WorkContext = this.StartContext,
				IdArtEinzelerfassung = ArtGegenstand.MehrfacheErwerbe,
				IdTask = DORVAFENDialogTask.ErstelleAuswertung
			};
			if (handler != null)
			{
				handler(this, wci);
			}
        }

        /// <summary>
        /// Eventhandler zum Bearbeiten eines Gegenstandes.
        /// </summary>
        /// <param name="sender">Absender dieses Events</param>
        /// <param name="e">Die Ereignisdaten</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandBearbeiten", ThreadOption.UserInterface)]
        public void OnGegenstandBearbeiten(object sender, DataEventArgs<IEFCommonData> e)
        {
            // Exceptions are traced and shown to the user instead of propagating back to the
            // publisher; every handler below follows this pattern.
            try
            {
                // The edited record becomes the capture mask data the controller binds to; the
                // mask refresh is raised before the list refresh, so the detail mask already shows
                // this record when the selection updates.
                this.State["DORVAFEN.State.EFMehrfacheErwerbeErfassungMaskenDaten"] = e.Data;
                //Antworten für Detailmaske
                FireRefreshEinzelerfassungMaskenDaten();
                //Hier findet die Aktualisierung der Selektion statt
                FireRefreshBindingLists();
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Wird gefeuert, wenn die Maskendaten aktualisiert werden müssen.
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.RefreshEinzelerfassungMaskenDaten")]
        public event EventHandler RefreshMaskenDaten;

        /// <summary>
        /// Raised with null event args, so subscribers must not read from them; nothing happens
        /// when no one is subscribed.
        /// </summary>
        private void FireRefreshEinzelerfassungMaskenDaten()
        {
            if (this.RefreshMaskenDaten != null)
            {
                this.RefreshMaskenDaten(this, null);
            }
        }

        /// <summary>
        /// Wird gefeuert, wenn BindingLists aktualisiert werden müssen.
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.RefreshBindingLists")]
        public event EventHandler RefreshBindingLists;

        /// <summary>
        /// Feuert das Event, welches alle gebundenen Listen dieses View aktualisiert.
        /// </summary>
        private void FireRefreshBindingLists()
        {
            // Same pattern as the mask refresh: null args, and no call without subscribers.
            if (this.RefreshBindingLists != null)
            {
                this.RefreshBindingLists(this, null);
            }
        }


        /// <summary>
        /// Published with the record to select after adding, duplicating or deleting.
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.GegenstandSelektieren")]
        public event EventHandler<DataEventArgs<IEFCommonData>> GegenstandSelektieren;

        private void FireGegenstandSelektieren(IEFCommonData gegenstand)
        {
            // The args are only built when there is a subscriber; a null record is passed through
            // unchanged.
            if (this.GegenstandSelektieren != null)
            {
                var dataEventArgs = new DataEventArgs<IEFCommonData>(gegenstand);
                this.GegenstandSelektieren(this, dataEventArgs);
            }
        }


        /// <summary>
        /// Eventhandler zum Anlegen eines neuen Gegenstandes.
        /// </summary>
        /// <param name="sender">Absender dieses Events</param>
        /// <param name="e">Die Ereignisdaten</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandNeu", ThreadOption.UserInterface)]
        public void OnGegenstandNeu(object sender, EventArgs e)
        {
            try
            {
                // The new record starts empty and exists only in memory; it reaches the data
                // handler only when a save is published for it.
                EFMehrfacheErwerbeDaten neuerGegenstand = new EFMehrfacheErwerbeDaten();

                //Hinzufügen des neu erfassten Sachgegenstands in die Datenhülle
                this.TheObjects.Gegenstaende.Add(neuerGegenstand);
                // Added to the wrapper as well, so both lists agree, and then selected so it can
                // be edited directly.
                this.EFAllgemeinListenHuelle.GegenstandsListe.Add(neuerGegenstand);
                FireGegenstandSelektieren(neuerGegenstand);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Eventhandler zum Duplizieren eines Gegenstandes.
        /// </summary>
        /// <param name="sender">Absender dieses Events</param>
        /// <param name="e">Die Ereignisdaten mit dem zu duplizierenden Gegenstand</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandDuplizieren", ThreadOption.UserInterface)]
        public void OnGegenstandDuplizieren(object sender, DataEventArgs<IEFCommonData> e)
        {
            try
            {
                // A null event argument is rejected inside the try, so it ends in the shown error
                // instead of an unhandled exception.
                Guard.ArgumentNotNull(e, "e");
		
				// The copy's ids and change date are reset so it does not carry the source
				// record's stored identity; for example, duplicating a record with IdGegenstand 12
				// yields a copy with IdGegenstand -1, IdRecSet -1 and no DatAenderung.
				EFMehrfacheErwerbeDaten gegenstand = EFMehrfacheErwerbeDaten.CreateCopy(e.Data as EFMehrfacheErwerbeDaten);
				gegenstand.IdGegenstand = -1;
				gegenstand.IdRecSet = -1;
				gegenstand.DatAenderung = null;

				//Hinzufügen des neu erfassten Sachgegenstands in die Datenhülle
				this.TheObjects.Gegenstaende.Add(gegenstand);
				this.EFAllgemeinListenHuelle.GegenstandsListe.Add(gegenstand);

				// Like a new record, the copy is appended to both lists and then selected.
				FireGegenstandSelektieren(gegenstand);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Eventhandler zum Löschen eines Gegenstandes.
        /// </summary>
        /// <param name="sender">Absender dieses Events</param>
        /// <param name="e">Die Ereignisdaten</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandLoeschen", ThreadOption.UserInterface)]
        public void OnGegenstandLoeschen(object sender, DataEventArgs<GegenstandLoeschenEventArgs> e)
        {
            try
            {
                Guard.ArgumentNotNull(e, "e");

                // Removal from both lists happens before any database delete, so the in-memory
                // lists have already changed if the database call then throws.
                GegenstandLoeschenEventArgs loeschenEventArgs = e.Data;

                EFMehrfacheErwerbeDaten loeschen = loeschenEventArgs.GegenstandToDelete as EFMehrfacheErwerbeDaten;
                IEFCommonData neuePosition = loeschenEventArgs.GegenstandNewPosition;

                this.TheObjects.Gegenstaende.Remove(loeschen);
                this.EFAllgemeinListenHuelle.GegenstandsListe.Remove(loeschen);

                // Only records flagged by the sender are deleted through the data handler; all
                // others are removed from memory only.
                if (loeschenEventArgs.DeleteInDB)
                {
                    this.dataHandler.DeleteGegenstand(this.StartContext, loeschen);
                }

                // Wenn die Liste nun keine Datensätze mehr enthält, muss ein neuer angelegt werden
                if (this.EFAllgemeinListenHuelle.GegenstandsListe.Count == 0)
                {
                    // Here the proposed new position is ignored. Example: the list holds one
                    // record, that record is deleted, the count drops to 0, and a blank record is
                    // added and becomes the selection.
                    this.OnGegenstandNeu(null, null);
                }
                else
                {
                    // Otherwise the position chosen by the sender is selected.
                    FireGegenstandSelektieren(neuePosition);
                }
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Eventhandler zum Speichern eines Gegenstandes.
        /// </summary>
        /// <param name="sender">Absender dieses Events</param>
        /// <param name="e">Die Ereignisdaten</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandSpeichern", ThreadOption.UserInterface)]
        public void OnGegenstandSpeichern(object sender, DataEventArgs<IEFCommonData> e)
        {            
            try
            {
				// The record is cast directly, so data of another type raises
				// InvalidCastException, which the catch shows; only this one record is written,
				// not the whole list.
				this.dataHandler.WriteGegenstand(this.StartContext, (EFMehrfacheErwerbeDaten)e.Data);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        #endregion

	    /// <summary>
		/// Erzeugt die Einzelerfassungsauswertung für Mehrfacherwerbe.
		/// </summary>
		public void CreateAndShowEFAuswertung()
		{
			// Unlike the start path, this does not create the report itself but publishes the
			// start event for the evaluation task.
			this.StartVermoegenTaskAuswertung();
		}

		/// <summary>
		/// Gibt das Validierungsergebnis für den übergebenen Datensatz zurück.
		/// </summary>
		/// <param name="selectedItem">Datensatz der Validiert werden soll.</param>
		/// <returns>Validierungsergebnis</returns>
		public DORVAFENValidationResult IsValid(IEFCommonData selectedItem)
		{
			// A record of another type becomes null through as and is then rejected by the
			// validation service's null guard.
			return this.ValidationService.IsValid(selectedItem as EFMehrfacheErwerbeDaten);
		}

		/// <summary>
		/// Gibt an ob nicht gespeicherte Änderungen vorhanden sind.
		/// </summary>
		/// <param name="selectedItem">Datensatz der verwendet werden soll.</param>
		/// <returns>Wahr oder falsch.</returns>
		public bool IsDirty(IEFCommonData selectedItem)
		{
			return true;
		}

        /// <summary>
        /// Konfiguriert das Gegenstandsgrid.
        /// </summary>
        /// <param name="gridAllgemein">Das Grid.</param>
        public void ConfigureGridGegenstaendeSpaltenLayout(ExtendedGrid gridAllgemein)
		{
			// The grid column layout is delegated entirely to ConfigureGridMehrfacheErwerbe.
			ConfigureGridMehrfacheErwerbe.ConfigureMehrfacheErwerbeGridAllgemeinSplatenLayout(gridAllgemein);
		}

		/// <summary>
		/// Ermittelt gewünschte Summenwerte zur Anzeige im Gegenstandsgrid
		/// </summary>
		/// <returns>Wörterbuch der anzuzeigenden Summenwerte</returns>
		public IDictionary<string, decimal> Summenwerte()
		{
			// A new, empty dictionary is returned on every call, so no sum values are supplied.
			return new Dictionary<string, decimal>();
		}
	}
}
