/*
 * Manages one planning scenario's Hinzurechnungen entries. Run copies the start context, creates
 * the business object and starts the work item. OnRunStarted then loads the saved entries and
 * either opens the entry list or builds the evaluation report. The loaded entries are held twice,
 * in TheObjects.Gegenstaende and in the list wrapper stored in State, and every new, copy and
 * delete handler changes both together. The editing screens reach this class only through event
 * topics, and saving and deleting go straight through the data handler to the database.
 */
namespace Torderel.DORVAFEN.UI.EFHinzurechnungen
{
	#region Using Directives
	using System;
	using System.Windows.Forms;
	using System.Diagnostics.CodeAnalysis;

	using Torderel.DORVAFEN.UI.EFAllgemein;
	using Torderel.DORVAFEN.UI.Properties;

	using Torderel.Framework.Diagnostics;
	using Torderel.Framework.EventModel;
	using Torderel.Framework.ObjectBuilder;
	using Torderel.Framework.ServiceModel;
	using Torderel.Framework.WorkItemModel;
	using Torderel.Framework.Windows.Controls;

	using Torderel.DORVAFEN.Basis;
	using Torderel.DORVAFEN.Basis.Definitions;
	using Torderel.DORVAFEN.Srv.Business;
	using Torderel.DORVAFEN.Srv.EFHinzurechnungen;
	using Torderel.DORVAFEN.Basis.Globals;
	using Torderel.DORVAFEN.EFHinzurechnungen;
	using Torderel.DORVAFEN.DetailInfos;

	using Torderel.DORVAFEN.Resources;
	using Torderel.DORVAFEN.EFAllgemein;

	#endregion Using Directives

	/// <summary>
	/// Work item registered under the workflow name in the attribute. It implements the handler
	/// interface so the shared EFAllgemein list and entry screens can ask it to validate entries,
	/// lay out the grid and start the evaluation.
	/// </summary>
	[ SuppressMessage ( "Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses" ) ]
	//Kapselung des gesamten UseCases in einem eigenen Workitem = kleinsteinheit
	//(Stichwort: verschiedene anwendungsfälle zur laufzeit gruppieren)
	[ WorkItem ( "DORVAFEN.Workflow.EFHinzurechnungen" ) ]
	[ UsedImplicitly ]
	//Implementierung EFAllgemeinHandler definiert Schnittstelle für zu entwickelnde 
	//Funktionen (z.B. Gegenstand_Neu, G_Eingeben ...)
	//Übermittlung des EFWorkContext (mandant, plafall ...)
	internal sealed class EFHinzurechnungenWorkItem : EFBasisWorkItem, IEFAllgemeinHandler
	{
		#region Private Felder
		/// <summary>
		/// Injected through the constructor and used for every database access: reading the entry
		/// list, getting the empty template record, writing and deleting.
		/// </summary>
		private readonly IEFHinzurechnungenDataHandler dataHandler;
		/// <summary>
		/// Backing field for ValidationService. It stays null until the property is first read.
		/// </summary>
		private IEFHinzurechnungenValidation validationService;
		#endregion Private Felder

		#region properties
		/// <summary>
		/// Set only in Run, from WorkContextKeys.CreateCopy of the caller's context. LoadData and
		/// every database call read the data path, Mandant, Planfall and person from it.
		/// </summary>
		private WorkContextKeys StartContext
		{
			get;
			set;
		}

		/// <summary>
		/// Business object whose Gegenstaende collection must list the same records, in the same
		/// order, as EFAllgemeinListenHuelle.GegenstandsListe.
		/// </summary>
		private IEFHinzurechnungenBusinessObjects TheObjects
		{
			get;
			set;
		}

		/// <summary>
		/// Chooses the branch in OnRunStarted: EFVermoegen opens the entry screens, and any other
		/// value produces the evaluation report.
		/// </summary>
		private DORVAFENDialogTask DORVAFENTask
		{
			get;
			set;
		}

		/// <summary>
		/// Rebuilt by each LoadData and stored in State under the list key, where
		/// ShowEFHinzurechnungenGegenstaende picks it up. Add and remove handlers must keep it in
		/// step with TheObjects.Gegenstaende.
		/// </summary>
		private EFAllgemeinMaskenDaten EFAllgemeinListenHuelle
		{
			get;
			set;
		}


		/// <summary>
		/// ValidationService
		/// </summary>
		public IEFHinzurechnungenValidation ValidationService
		{
			get
			{
				// Resolved from the work item's Services on first use and then reused. If no
				// service is registered, a null result is cached as null and the lookup repeats on
				// the next read.
				if ( validationService == null )
				{
					validationService = Services.Get<IEFHinzurechnungenValidation>();
				}

				return validationService;
			}

		}
		#endregion properties

		#region Constructors
		[ InjectionConstructor ]
		public EFHinzurechnungenWorkItem ( [ ServiceDependency ] IEFHinzurechnungenDataHandler dataHandler )
		{
			this.dataHandler = dataHandler;
		}
		#endregion Constructors

		#region Public Methods

		/// <summary>
		/// The order matters: StartContext, DORVAFENTask and TheObjects must all be set before Run()
		/// starts the work item, because OnRunStarted reads all three.
		/// </summary>
		public void Run ( WorkContextKeys startContext, DORVAFENDialogTask task )
		{
			Guard.ArgumentNotNull ( startContext, "startContext" );

			StartContext = WorkContextKeys.CreateCopy ( startContext );
			DORVAFENTask = task;

			if ( BusinessObjectCreator != null )
			{
				TheObjects = BusinessObjectCreator.CreateHinzurechnungenBusinessObject ();
			}

			Run ();
		}

		#endregion Public Methods

		#region Overrides of WorkItem

		/// <summary>
		/// Loads the data before branching, so both the entry list and the report see the current
		/// database state.
		/// </summary>
		protected override void OnRunStarted ()
		{
			base.OnRunStarted ();

			Activate ();

			// Model bzw. Businessobjekte laden
			LoadData ();

			if ( DORVAFENTask == DORVAFENDialogTask.StarteEF )
			{
				ShowEFHinzurechnungenGegenstaende ();
			}
			else
			{
				// Passing true makes the report method load the data a second time and then
				// terminate this work item once the report exists.
				CreateAndShowEFAuswertungHinzurechnungen ( true );
			}
		}
		#endregion Overrides

		/// <summary>
		/// The flag controls two things at once. With true, the data is reloaded and the work item
		/// ends after the report. With false, the data already loaded is used and the work item
		/// stays alive.
		/// </summary>
		private void CreateAndShowEFAuswertungHinzurechnungen ( bool loadDataAndTerminateAfterShow )
		{
			if ( loadDataAndTerminateAfterShow )
			{
				LoadData ();
			}

			// TheObjects is passed through an as-cast, so a business object that does not
			// implement IEFAuswertungInfoProvider reaches the report builder as null.
			AuswertungErsteller.ErzeugeEFAuswertung ( StartContext, TheObjects as IEFAuswertungInfoProvider );

			if ( loadDataAndTerminateAfterShow )
			{
				Terminate ();
			}
		}

		/// <summary>
		/// Hands the entry work over to a child EFAllgemein work item. An empty record is seeded
		/// under the entry key, and the list wrapper stored by LoadData is passed together with the
		/// caption and the view type. This work item then terminates.
		/// </summary>
		private void ShowEFHinzurechnungenGegenstaende ()
		{
			//1. Gegenstand erzeugen
			var theAllgemeinWI = WorkItems.AddNew<EFAllgemeinWorkItem> ( "DORVAFEN.Workflow.EFAllgemein" );

			//Start-Objekt im State abgelegen (zur Synchronisation)
			State[ "DORVAFEN.State.EFHinzurechnungenErfassungMaskenDaten" ] = new EFHinzurechnungenDaten ();
			// Only filled once LoadData has run. Without it the as-cast yields null, and the child
			// receives no list.
			var haendListeHuelle = State[ "DORVAFEN.State.EFHinzurechnungenListeMaskenDaten" ] as IEFAllgemeinMaskenDaten;

			theAllgemeinWI.LadeEinzelerfassung ( haendListeHuelle, "Hinzurechnungen", "DORVAFEN.Type.EFHinzurechnungenErfassungView", "" );
			// Runs once the modal entry window has been closed, after the editing.
			Terminate ();
		}

		/// <summary>
		/// Lädt die Daten, sowohl für die Gegenstände wie auch für das Auswertungsobjekt, und initialisiert das Datamodell und Businessmodell	
		/// </summary>
		[ SuppressMessage ( "Microsoft.Performance", "CA1822:MarkMembersAsStatic" ) ]
		private void LoadData ()
		{
			// StartContext must already be set by Run. The steps are: bind the business object to
			// the context, empty its collection, read the entries, and copy each one into both
			// lists.
			Guard.MemberNotNull ( StartContext, "StartContext" );

			// Mit den aktuellen Kontextdaten die Businessobjekte durch die SQL-Server übergeben
			TheObjects.InitContext ( StartContext.CurrentDataPath, StartContext.IdMandantIntern, StartContext.IdPlanfall );

			// Die bisherigen Gegenstände sowie das Auswertungsobjekt aufnehmen
			TheObjects.Gegenstaende.Clear ();
			// The entries are read for the person in StartContext, with the purpose Auswertung.
			// The foreach below casts every element to EFHinzurechnungenDaten, so an element of
			// any other type throws InvalidCastException.
			var anderAbfrageListe = dataHandler.FillGegenstandsListe ( StartContext, StartContext.IdPerson, Lesezweck.FuerOberflaeche );

			EFAllgemeinListenHuelle = new EFAllgemeinMaskenDaten ();

			foreach ( EFHinzurechnungenDaten gegenstand in anderAbfrageListe )
			{
				TheObjects.Gegenstaende.Add ( gegenstand );
				EFAllgemeinListenHuelle.GegenstandsListe.Add ( gegenstand );
			}

			//Update der Datenhülle für State
			State[ "DORVAFEN.State.EFHinzurechnungenListeMaskenDaten" ] = EFAllgemeinListenHuelle;

			// Hier: Model Daten an bestehendes Businessmodel übergeben
			var leerGegenstand = dataHandler.LeererGegenstand ();
			// A new addition is indexed to the case's end index, as the read indexes a stored one.
			leerGegenstand.PreisIndexEnde = RootWorkItem.Services.Get<IZugewinnDetailDataHandler> ().ReadDetails ( StartContext ).PreisindexEnde;
			// This key carries no module name. The BesAufwendungen work item writes its own
			// template under the same key.
			State[ "DORVAFEN.State.EFLeererGegenstand" ] = leerGegenstand;
		}

		#region EventReceiver

		/// <summary>
		/// Event wird ausgelöst, wenn der Benutzer in der Gegenstandsbearbeitung im Fenster "EFAllgemein" oder ein Benutzer im Menü den Auswertungs-Menüpunkt klickt.
		/// </summary>
		[ EventPublication ( "topic://DORVAFEN.UI.Event.StartEinzelerfassung", PublicationScope.Global ) ]
		public event EventHandler<EFWorkContextEventArgs> StarteTask;

		/// <summary>
		/// Only asks subscribers to start an Auswertung task for the Vermoegen kind with the
		/// current context. Copying the delegate to a local first means the null check and the call
		/// see the same handler list.
		/// </summary>
		private void StartVermoegenTaskAuswertung ()
		{
			var handler = StarteTask;

			var args = new EFWorkContextEventArgs
			{
				WorkContext = StartContext,
				IdArtEinzelerfassung = ArtGegenstand.Hinzurechnungen,
				IdTask = DORVAFENDialogTask.ErstelleAuswertung
			};

			if ( handler != null )
			{
				handler ( this, args );
			}

		}

		/// <summary>
		/// Handler, der das Event "Neuer Vermögensgegenstand" erhält.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[SuppressMessage ( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" )]
		[EventSubscription ( "topic://DORVAFEN.Event.GegenstandNeu", ThreadOption.Publisher )]
		public void OnGegenstandNeu ( object sender, EventArgs e )
		{
			// Also called by OnGegenstandLoeschen with null arguments when the list becomes empty.
			// The new empty record is added to both lists and then selected, so the entry mask
			// shows it.
			try
			{
				// Masken auf Anfangsstatus setzen, um eine neue zu übernehmen
				var haendErfassung = EFHinzurechnungenDaten.CreateCopy ( (EFHinzurechnungenDaten) State[ "DORVAFEN.State.EFLeererGegenstand" ] );
				TheObjects.Gegenstaende.Add ( haendErfassung );
				EFAllgemeinListenHuelle.GegenstandsListe.Add ( haendErfassung );
				FireGegenstandSelektieren ( haendErfassung );
			}
			catch ( Exception exp )
			{
				DORVAFENExceptionHandler.TraceAndShowException ( exp, "Torderel.DORVAFEN.Workflow" );
			}
		}

		/// <summary>
		/// Event wird ausgelöst, wenn ein Gegenstand selektiert wird.
		/// Ein Subscriber muss dann den selektierten Gegenstand in der Eingabemaske anzeigen.
		/// </summary>
		[ EventPublication ( "topic://DORVAFEN.Event.GegenstandSelektieren", PublicationScope.Global ) ]
		public event EventHandler<DataEventArgs<IEFCommonData>> GegenstandSelektieren;

		private void FireGegenstandSelektieren ( IEFCommonData gegenstand )
		{
			var handler = GegenstandSelektieren;
			if ( handler != null )
			{
				var args = new DataEventArgs<IEFCommonData> ( gegenstand );
				handler ( this, args );
			}
		}

		/// <summary>
		/// Handler, der das Event für den selektierten "Gegenstand bearbeiten" erhält und die Businessdaten zur Masken-Übergabe bereitstellt.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[SuppressMessage ( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" )]
		[EventSubscription ( "topic://DORVAFEN.Event.GegenstandBearbeiten", ThreadOption.Publisher )]
		public void OnGegenstandBearbeiten ( object sender, DataEventArgs<IEFCommonData> e )
		{
			try
			{
				// The chosen record is stored under the entry key before the refresh events fire,
				// so subscribers read the new record when they reload the mask and then the
				// binding lists.
				State[ "DORVAFEN.State.EFHinzurechnungenErfassungMaskenDaten" ] = e.Data;
				FireRefreshEinzelerfassungMaskenDaten ();
				FireRefreshBindingLists ();
			}
			catch ( Exception exp )
			{
				DORVAFENExceptionHandler.TraceAndShowException ( exp, "Torderel.DORVAFEN.Workflow" );
			}
		}

		/// <summary>
		/// Handler, der das Event "Gegenstand duplizieren" erhält
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[SuppressMessage ( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" )]
		[EventSubscription ( "topic://DORVAFEN.Event.GegenstandDuplizieren", ThreadOption.Publisher )]
		public void OnGegenstandDuplizieren ( object sender, DataEventArgs<IEFCommonData> e )
		{
			try
			{
				// The copy takes its field values from the selected record. Its IdGegenstand and
				// IdRecSet are set to -1 and its change date is cleared, so it carries none of the
				// source record's identifiers. It is added to both lists and selected like a new
				// entry.
				Guard.ArgumentNotNull ( e, "e" );

				//Geändertes zu duplizierendes Objekt der Huelle
				var haendErfassungDuplizieren = EFHinzurechnungenDaten.CreateCopy ( e.Data as EFHinzurechnungenDaten );
				//Änderung Duplizieren
				haendErfassungDuplizieren.IdGegenstand = -1;
				haendErfassungDuplizieren.IdRecSet = -1;
				haendErfassungDuplizieren.DatAenderung = null;

				TheObjects.Gegenstaende.Add ( haendErfassungDuplizieren );
				EFAllgemeinListenHuelle.GegenstandsListe.Add ( haendErfassungDuplizieren );
				FireGegenstandSelektieren ( haendErfassungDuplizieren );
			}
			catch ( Exception exp )
			{
				DORVAFENExceptionHandler.TraceAndShowException ( exp, "Torderel.DORVAFEN.Workflow" );
			}
		}

		/// <summary>
		/// Handler, der das Event "Gegenstand löschen" erhält
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[SuppressMessage ( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" )]
		[EventSubscription ( "topic://DORVAFEN.Event.GegenstandLoeschen", ThreadOption.Publisher )]
		public void OnGegenstandLoeschen ( object sender, DataEventArgs<GegenstandLoeschenEventArgs> e )
		{
			try
			{
				// The record is removed from both local lists before the database delete. If
				// DeleteGegenstand throws, the record is already gone from the lists and the error
				// is only shown. When the count reaches zero, for example after deleting the only
				// entry, a fresh empty record is created instead of selecting
				// GegenstandNewPosition.
				Guard.ArgumentNotNull ( e, "e" );

				var eventArgs = e.Data;
				var haendErfassungLoeschen = eventArgs.GegenstandToDelete as EFHinzurechnungenDaten;
				var newPos = eventArgs.GegenstandNewPosition;

				// Im lokalen Datenobjekt löschen
				TheObjects.Gegenstaende.Remove ( haendErfassungLoeschen );
				EFAllgemeinListenHuelle.GegenstandsListe.Remove ( haendErfassungLoeschen );

				// In der Datenbank löschen
				dataHandler.DeleteGegenstand ( StartContext, haendErfassungLoeschen );

				// Fehlersituation: Die letzte Hinzurechnung wurde gelöscht. Statt Liste nun leere Erfassungsseite
				if ( EFAllgemeinListenHuelle.GegenstandsListe.Count == 0 )
					OnGegenstandNeu ( null, null );
				else
					FireGegenstandSelektieren ( newPos );
			}
			catch ( Exception exp )
			{
				DORVAFENExceptionHandler.TraceAndShowException ( exp, "Torderel.DORVAFEN.Workflow" );
			}


		}

		/// <summary>
		/// Raised with null EventArgs after an edit, once the mask refresh has been raised.
		/// </summary>
		[ EventPublication ( "topic://DORVAFEN.Event.RefreshBindingLists", PublicationScope.Global ) ]
		public event EventHandler RefreshBindingLists;

		private void FireRefreshBindingLists ()
		{
			var handler = RefreshBindingLists;
			if ( handler != null )
				handler ( this, null );
		}

		/// <summary>
		/// Raised with null EventArgs so subscribers reload the entry mask from the record stored
		/// under the entry key.
		/// </summary>
		[ EventPublication ( "topic://DORVAFEN.Event.RefreshEinzelerfassungMaskenDaten", PublicationScope.Global ) ]
		public event EventHandler RefreshMaskenDaten;

		private void FireRefreshEinzelerfassungMaskenDaten ()
		{
			var handler = RefreshMaskenDaten;
			if ( handler != null )
				handler ( this, null );
		}

		/// <summary>
		/// Handler, der das Event "Gegenstand speichern" erhält
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[SuppressMessage ( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" )]
		[ EventSubscription ( "topic://DORVAFEN.Event.GegenstandSpeichern", ThreadOption.Publisher ) ]
		public void OnGegenstandSpeichern ( object sender, DataEventArgs<IEFCommonData> e )
		{
			try
			{
				// Gegenstand an den Server leiten, um ihn in der Datenbank zu speichern
				dataHandler.WriteGegenstand ( StartContext, (EFHinzurechnungenDaten)e.Data );
			}
			catch ( Exception exp )
			{
				DORVAFENExceptionHandler.TraceAndShowException ( exp, "Torderel.DORVAFEN.Workflow" );
			}
		}

		#endregion

		/// <summary>
		/// Builds no report here. It publishes StarteTask with the Auswertung task, and a
		/// subscriber starts that work.
		/// </summary>
		public void CreateAndShowEFAuswertung ()
		{
			StartVermoegenTaskAuswertung ();
		}

		/// <summary>
		/// Validierung einer Einzelerfassung.
		/// </summary>
		/// <returns>
		/// Ergebnis der Validierung
		/// </returns>
		public DORVAFENValidationResult IsValid ( IEFCommonData selectedItem )
		{
			// The as-cast turns a record of another type into null before it reaches the
			// validation service.
			return ValidationService.IsValid ( selectedItem as EFHinzurechnungenDaten );
		}

		/// <summary>
		/// Reports every record as changed, whatever it contains.
		/// </summary>
		public bool IsDirty ( IEFCommonData selectedItem )
		{
			return true;
		}

		/// <summary>
		/// The column layout comes entirely from ConfigureGridHinzurechnungen.
		/// </summary>
		public void ConfigureGridGegenstaendeSpaltenLayout ( ExtendedGrid gridAllgemein ) => ConfigureGridHinzurechnungen.ConfigureHinzurechnungenGridAllgemeinSpaltenLayout ( gridAllgemein );

		/// <summary>
		/// Returns a new empty dictionary on every call, so no sums are shown for this module.
		/// </summary>
		public System.Collections.Generic.IDictionary<string, decimal> Summenwerte () => new System.Collections.Generic.Dictionary<string, decimal> ();
	}
}
