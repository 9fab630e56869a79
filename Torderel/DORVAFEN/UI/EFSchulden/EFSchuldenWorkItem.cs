/*
 * Runs the entry and evaluation workflow for other debts. Run stores the start context and task
 * and creates the business objects. OnRunStarted then loads the items through the injected data
 * handler into two parallel lists, TheObjects.Gegenstaende and the list container kept in State,
 * and either opens single entry in a child EFAllgemeinWorkItem or builds the evaluation. The new,
 * duplicate and delete handlers must change both lists together and then publish a selection.
 * Saving and deleting go through the data handler with the same start context. The
 * IEFAllgemeinHandler members supply validation, the grid layout and the start of the evaluation
 * task by event.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFSchulden;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.EFSchulden;
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.DORVAFEN.UI.Properties;

namespace Torderel.DORVAFEN.UI.EFSchulden
{
	/// <summary>
	/// Verwaltung der sonstigen Schulden
	/// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
	[WorkItem("DORVAFEN.Workflow.EFSchulden"), UsedImplicitly]
	internal sealed class EFSchuldenWorkItem : EFBasisWorkItem, IEFAllgemeinHandler
	{

		#region Members

		/// <summary>
		/// Injected through the constructor; it fills the item list, supplies the empty item and
		/// writes and deletes single items.
		/// </summary>
		private readonly IEFSchuldenDataHandler dataHandler;

		/// <summary>
		/// Referenz zum Validation-Service
		/// </summary>
		private IEFSchuldenValidation validationService;

		/// <summary>
		/// Context passed to every data handler call and to the evaluation, so it must be set
		/// before loading, saving or deleting.
		/// </summary>
		private WorkContextKeys StartContext { get; set; }

		private DORVAFENDialogTask DORVAFENTask { get; set; }

		/// <summary>
		/// Business object whose Gegenstaende list mirrors GegenstandsListe of
		/// EFAllgemeinListenHuelle item for item.
		/// </summary>
		private IEFSchuldenBusinessObjects TheObjects { get; set; }

		/// <summary>
		/// List container that is handed to the general entry screen; it is replaced on every
		/// LoadData, so references taken earlier no longer see later additions.
		/// </summary>
		private EFAllgemeinMaskenDaten EFAllgemeinListenHuelle 
		{ 
			get;
			set;
		}

		#endregion


		#region Properties

		/// <summary>
		/// Cached-Property fuer den Validation-Service.
		/// </summary>
		private IEFSchuldenValidation ValidationService
		{
			get
			{
				// The service is looked up on first use and the same instance is reused by every
				// later IsValid call.
				if (this.validationService == null)
				{
					this.validationService = Services.Get<IEFSchuldenValidation>();
				}

				return this.validationService;
			}
		}

		#endregion

		#region .CT/.DT/.CCT.

		/// <summary>
		/// Default-Constructor
		/// </summary>
		[InjectionConstructor]
		public EFSchuldenWorkItem([ServiceDependency] IEFSchuldenDataHandler dataHandler)
		{
			this.dataHandler = dataHandler;
		}

		#endregion

		#region Methods public

		/// <summary>
		/// Start des EF-Schulden-Workflows
		/// </summary>
		/// <param name="startContext">Für den Kompensationsbereich des Workitems.</param>
		/// <param name="task">
		/// Leiste in welcher Task die EF aufgerufen wird 
		/// </param>
		public void Run(WorkContextKeys startContext, DORVAFENDialogTask task)
		{
			Guard.ArgumentNotNull(startContext, "startContext");

			// Keeps the result of CreateCopy, which LoadData, saving, deleting and the evaluation
			// event all read.
			this.StartContext = WorkContextKeys.CreateCopy(startContext);
			this.DORVAFENTask = task;
			// TheObjects is only created when a creator is available; LoadData and the list
			// handlers dereference it.
			if (this.BusinessObjectCreator != null)
			{
				this.TheObjects = this.BusinessObjectCreator.CreateSchuldenBusinessObject();
			}
			// Context, task and business objects are assigned before this call because the startup
			// path reads all three.
			Run();
		}
	
		#endregion


		#region Methods protected

		/// <summary>
		/// Wird beim Starten des Workflows aufgerufen.
		/// </summary>
		protected override void OnRunStarted()
		{
			base.OnRunStarted();
			base.Activate();
			// Both branches load the same data; only the view that follows differs, chosen by the
			// task passed to Run.
			if (this.DORVAFENTask == DORVAFENDialogTask.StarteEF)
			{
				//Daten laden
				this.LoadData();
				//Ansicht einblenden
				this.ShowEFSchulden();
			}
			else
			{
				//Daten laden 
				this.LoadData();
				//Ansicht einblenden
				this.CreateAndShowEFAuswertungSchulden();
			}
			
			// Called after the view or evaluation has been created, in both branches.
			base.Terminate();		
		}

		#endregion

		#region Methods private

		/// <summary>
		/// Die beim Start benoetigten Daten werden aufgrund des lesezwecks zusammengestellt.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void LoadData()
		{
			Guard.MemberNotNull(this.StartContext, "StartContext");

			// The business object gets data path, client and plan case before the list is cleared
			// and refilled.
			this.TheObjects.InitContext(this.StartContext.CurrentDataPath, this.StartContext.IdMandantIntern, this.StartContext.IdPlanfall);

			// Clearing first keeps a repeated load from appending the items a second time.
			this.TheObjects.Gegenstaende.Clear();
			var data = this.dataHandler.FillGegenstandsListe(this.StartContext, Lesezweck.FuerOberflaeche);
			this.EFAllgemeinListenHuelle = new EFAllgemeinMaskenDaten();
			// Each loaded item is added to both lists so the business object and the screen see
			// the same set.
			foreach (IEFSchuldenErfassungMaskenDaten gegenstand in data)
			{
				this.TheObjects.Gegenstaende.Add(gegenstand);
				this.EFAllgemeinListenHuelle.GegenstandsListe.Add(gegenstand);
			}

			// ShowEFSchulden reads the list container back from State under this key.
			this.State["DORVAFEN.State.EFSchuldenListeMaskenDaten"] = this.EFAllgemeinListenHuelle;
			this.State["DORVAFEN.State.EFLeererGegenstand"] = dataHandler.LeererGegenstand();
		}

		private void ShowEFSchulden()
		{
			EFAllgemeinWorkItem efAllgemeinWorkItem = WorkItems.AddNew<EFAllgemeinWorkItem>("DORVAFEN.Workflow.EFAllgemein");
	
			// An empty EFSchuldenDaten is set as the current mask data before the entry screen
			// opens, until OnGegenstandBearbeiten replaces it.
			this.State["DORVAFEN.State.EFSchuldenErfassungMaskenDaten"] = new EFSchuldenDaten();
			//Alle DatenSet einblenden
			IEFAllgemeinMaskenDaten efListenHuelle = this.State["DORVAFEN.State.EFSchuldenListeMaskenDaten"] as IEFAllgemeinMaskenDaten;	
			// Passes the list container, the caption, the view type key and an empty final
			// argument to the child work item.
			efAllgemeinWorkItem.LadeEinzelerfassung(efListenHuelle, 
				"Sonstige Schulden", "DORVAFEN.Type.EFSchuldenErfassungView", "");
		}

		private void CreateAndShowEFAuswertungSchulden()
		{
			AuswertungErsteller.ErzeugeEFAuswertung(this.StartContext, this.TheObjects as IEFAuswertungInfoProvider);
		}

		#endregion

		#region startTask-Events

		/// <summary>
		/// Das Event StarteTask wird aufgerufen um einen Task zu Starten 
		/// </summary>
		[EventPublication("topic://DORVAFEN.UI.Event.StartEinzelerfassung", PublicationScope.Global)]
		public event EventHandler<EFWorkContextEventArgs> StarteTask;

		/// <summary>
		/// StartVermoegenTaskAuswertung
		/// </summary>
        private void StartVermoegenTaskAuswertung()
        {
            // Copying the delegate into a local before the null check means a handler removed
            // between check and call cannot cause a null invocation.
            EventHandler<EFWorkContextEventArgs> starteTask = StarteTask;
            // The arguments request the evaluation task for debts with the current start context.
            var args = new EFWorkContextEventArgs
                           {
                               WorkContext = this.StartContext, 
                               IdArtEinzelerfassung = ArtGegenstand.Schuld, 
                               IdTask = DORVAFENDialogTask.ErstelleAuswertung
                           };
            if (starteTask != null)
            {
                starteTask(this, args);
            }
        }

        #endregion

		#region Events

		/// <summary>
		/// Eventhandler fuer Anlegen eines neuen Gegenstands
		/// </summary>
		/// <param name="sender">Sender des Events</param>
		/// <param name="e">EventArgs</param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[EventSubscription("topic://DORVAFEN.Event.GegenstandNeu", ThreadOption.UserInterface)]
		public void OnGegenstandNeu(object sender, EventArgs e)
		{
			try
			{
				// A fresh empty item is added to both lists and then selected so the screen shows
				// it for entry.
				var neuerGegenstand = new EFSchuldenDaten();
				this.TheObjects.Gegenstaende.Add(neuerGegenstand);
				this.EFAllgemeinListenHuelle.GegenstandsListe.Add(neuerGegenstand);
				this.FireGegenstandSelektieren( neuerGegenstand );
			}
			catch (Exception ex)
			{
				// Exceptions are traced and shown to the user instead of reaching the publisher of
				// the event.
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
			}
		}

		/// <summary>
		/// Selektierung eines Gegenstandes
		/// </summary>
		[EventPublication("topic://DORVAFEN.Event.GegenstandSelektieren", PublicationScope.Global)]
		public event EventHandler<DataEventArgs<IEFCommonData>> GegenstandSelektieren;

		/// <summary>
		/// Gegenstand wird Selektiert
		/// </summary>
		/// <param name="gegenstand"></param>
		private void FireGegenstandSelektieren(IEFCommonData gegenstand)
		{
			// With no subscribers the selection is simply not published.
			if (this.GegenstandSelektieren != null)
			{
				var eventArgs = new DataEventArgs<IEFCommonData>(gegenstand);
				this.GegenstandSelektieren(this, eventArgs); 
			}
		}


		/// <summary>
		/// Eventhandler fuer Editieren eines Gegenstandes
		/// </summary>
		/// <param name="sender">Sender des Events</param>
		/// <param name="e">EventArgs<IEFSchuldenErfassungMaskenDaten></param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[EventSubscription("topic://DORVAFEN.Event.GegenstandBearbeiten", ThreadOption.UserInterface)]
		public void OnGegenstandBearbeiten(object sender, DataEventArgs<IEFCommonData> e)
		{
			try
			{
				// The edited item becomes the current mask data first, so the refresh events that
				// follow read the new item.
				this.State["DORVAFEN.State.EFSchuldenErfassungMaskenDaten"] = e.Data;
				this.FireRefreshEinzelerfassungMaskenDaten();
				this.FireRefreshBindingLists();

			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
			}
		}

		/// <summary>
		/// Eventhandler fuer Duplizieren eines Gegenstandes
		/// </summary>
		/// <param name="sender">Sender des Events</param>
		/// <param name="e">EventArgs<IEFSchuldenErfassungMaskenDaten></param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[EventSubscription("topic://DORVAFEN.Event.GegenstandDuplizieren", ThreadOption.UserInterface)]
		public void OnGegenstandDuplizieren(object sender, DataEventArgs<IEFCommonData> e)
		{
			try
			{
				Guard.ArgumentNotNull(e, "e");
                // The copy gets Id -1 for item and record set and no change timestamp, so it no
                // longer refers to the stored source record.
                var neuerGegenstand = EFSchuldenDaten.CreateCopy(e.Data as EFSchuldenDaten);
				neuerGegenstand.IdGegenstand = -1;
				neuerGegenstand.IdRecSet = -1;
				neuerGegenstand.DatAenderung = null;
				// Like a new item, the copy goes into both lists and is then selected.
				this.TheObjects.Gegenstaende.Add(neuerGegenstand);
				this.EFAllgemeinListenHuelle.GegenstandsListe.Add(neuerGegenstand);

				this.FireGegenstandSelektieren(neuerGegenstand);
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
			}
		}

		/// <summary>
		/// Eventhandler fuer Loeschen eines Gegenstandes
		/// </summary>
		/// <param name="sender">Sender des Events</param>
		/// <param name="e">EventArgs<GegenstandLoeschenEventArgs></param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.GegenstandLoeschen", ThreadOption.UserInterface)]
        public void OnGegenstandLoeschen(object sender, DataEventArgs<GegenstandLoeschenEventArgs> e)
		{
			try
			{
				Guard.ArgumentNotNull(e, "e");
                var args = e.Data;
                var deleteGegenstand = args.GegenstandToDelete as EFSchuldenDaten;
                var gegenstandAfterDelete = args.GegenstandNewPosition;
                // The item leaves both lists in memory whether or not it is deleted in the
                // database.
                this.TheObjects.Gegenstaende.Remove(deleteGegenstand);
				this.EFAllgemeinListenHuelle.GegenstandsListe.Remove(deleteGegenstand);

                // Only when DeleteInDB is set does the data handler remove the stored record.
                if (args.DeleteInDB)
                {
                    this.dataHandler.DeleteGegenstand(this.StartContext, deleteGegenstand);
                }

				// If the last item was removed, a blank one is created and selected, so the list
				// never stays empty; for example deleting the only item leaves count 0 and
				// OnGegenstandNeu adds a new one. Otherwise GegenstandNewPosition is selected.
				if (this.EFAllgemeinListenHuelle.GegenstandsListe.Count == 0)
				{
					// OnGegenstandNeu reads neither sender nor arguments, so null is passed for
					// both.
					OnGegenstandNeu(null, null);
				}
				else
				{
					this.FireGegenstandSelektieren(gegenstandAfterDelete);
				}
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
			}
		}

		/// <summary>
		/// Eventhandler fuer Event RefreshBindingLists
		/// </summary>
		[EventPublication("topic://DORVAFEN.Event.RefreshBindingLists",
			PublicationScope.Global)]
		public event EventHandler RefreshBindingLists;

		
		
		private void FireRefreshBindingLists()
		{
			if (this.RefreshBindingLists != null)
			{
				// Subscribers receive null as event arguments.
				this.RefreshBindingLists(this, null);
			}
		}
	   
		/// <summary>
		/// Event fuer RefreshMaskenDaten
		/// </summary>
		[EventPublication("topic://DORVAFEN.Event.RefreshEinzelerfassungMaskenDaten",
			PublicationScope.Global)]
		public event EventHandler RefreshMaskenDaten;

		
		
		private void FireRefreshEinzelerfassungMaskenDaten()
		{
			if (this.RefreshMaskenDaten != null)
			{
				this.RefreshMaskenDaten(this, null);
			}
		}

		/// <summary>
		/// Eventhandler fuer Speichern eines Gegenstandes
		/// </summary>
		/// <param name="sender">Sender des Events</param>
		/// <param name="e">EventArgs<IEFSchuldenErfassungMaskenDaten></param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[EventSubscription("topic://DORVAFEN.Event.GegenstandSpeichern", ThreadOption.UserInterface)]
		public void OnGegenstandSpeichern(object sender, DataEventArgs<IEFCommonData> e)
		{
			try
			{
				// The hard cast throws InvalidCastException for other item types; the catch below
				// then shows it.
				this.dataHandler.WriteGegenstand(this.StartContext, (EFSchuldenDaten)e.Data);
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
			}
		}

		#endregion
		#region .EFAllgemeinHandler.

		public void CreateAndShowEFAuswertung()
		{
			// Unlike CreateAndShowEFAuswertungSchulden, this does not build the evaluation itself
			// but raises StarteTask with the evaluation task for debts.
			StartVermoegenTaskAuswertung();
		}

		/// <summary>
		/// Validierung des Gegenstands
		/// </summary>
		/// <param name="selectedItem">Aktueller Gegenstand</param>
		/// <returns>DorvafenValidierungsresultat</returns>
		public DORVAFENValidationResult IsValid(IEFCommonData selectedItem)
		{
			// Items that are not EFSchuldenDaten reach the service as null through the as-cast.
			return ValidationService.IsValid(selectedItem as EFSchuldenDaten);
		}
		
		/// <summary>
		/// Prüft, ob Daten eines Gegenstandes geändert wurden und somit gespeichert werden müssen.
		/// </summary>
		/// <param name="selectedItem">Aktueller Gegenstand</param>
		public bool IsDirty(IEFCommonData selectedItem)
		{
			// Reports every item as changed, whatever its contents.
			return true;
		}

		/// <summary>
		/// Konfiguriert das Grid im Allgemein-Control
		/// </summary>
		/// <param name="gridAllgemein">ExtendedGrid</param>
		public void ConfigureGridGegenstaendeSpaltenLayout(Torderel.Framework.Windows.Controls.ExtendedGrid gridAllgemein)
		{
			// The column layout for debts is kept in ConfigureGridSchulden.
			ConfigureGridSchulden.ConfigureGridAllgemeinSpaltenLayout(gridAllgemein);
		}

		public IDictionary<string, decimal> Summenwerte()
		{
			// A new empty dictionary on every call, so no totals are supplied.
			return new Dictionary<string, decimal>();
		}

		#endregion
	}
}
