/*
 * Records listed shares in corporations as items of an asset valuation. Run copies the start
 * context and creates the business objects, and the framework then calls OnRunStarted, which loads
 * the items before opening either the entry screen or the evaluation. LoadData fills two parallel
 * item lists, TheObjects.Gegenstaende and EFAllgemeinListenHuelle.GegenstandsListe, and later
 * handlers add to or remove from both together. Screens talk to this class through published and
 * subscribed event topics and through shared State keys, and the entry screen calls back through
 * IEFAllgemeinHandler to validate items and to configure the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFNotierteAnteile;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.DORVAFEN.UI.Properties;
using Torderel.DORVAFEN.Srv.EFNotierteAnteile;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.UI.EFNotierteAnteile
{
    /// <summary>
    /// Registered under a workflow name and built by the framework's object builder through the
    /// injection constructor, not with new in code.
    /// </summary>
    [WorkItem("DORVAFEN.Workflow.EFNotierteAnteile")]
    [UsedImplicitly]
    [SuppressMessage("Microsoft.Performance",
                     "CA1812:AvoidUninstantiatedInternalClasses")]
    internal sealed class EFNotierteAnteileWorkItem : EFBasisWorkItem, IEFAllgemeinHandler
    {
		//***************************************************************************
		//* Felder
		//***************************************************************************
		private readonly IEFNotierteAnteileDataHandler dataHandler;
        /// <summary>
        /// Filled on first use by the ValidationService getter and kept for the life of the work
        /// item.
        /// </summary>
        private IEFNotierteAnteileValidation validationService;

		//***************************************************************************
		//* Eigenschaften
		//***************************************************************************
		private WorkContextKeys StartContext
		{
			// A private copy of the context passed to Run, so later changes to the caller's keys
			// do not reach this work item.
			get;
			set;
		}

		/// <summary>
		/// Picks the path in OnRunStarted: the entry screen for EF_NOTIERTE_ANTEILE, the evaluation
		/// for any other task.
		/// </summary>
		private DORVAFENDialogTask DORVAFENTask
		{
			get;
			set;
		}

		/// <summary>
		/// Stays null if no BusinessObjectCreator was available in Run, and LoadData dereferences
		/// it.
		/// </summary>
		private IEFNotierteAnteileBusinessObjects TheObjects
		{
			get;
			set;
		}

		/// <summary>
		/// The list wrapper stored in State for the entry screen, replaced each time LoadData runs.
		/// </summary>
		private EFAllgemeinMaskenDaten EFAllgemeinListenHuelle
		{
			get;
			set;
		}

		private IEFNotierteAnteileValidation ValidationService
		{
			get
			{
				// Resolves the validation service from Services on first access, so IsValid works
				// even when nothing set it up before.
				if (validationService == null)
				{
					validationService =
						Services.Get<IEFNotierteAnteileValidation>();
				}
				return validationService;
			}
		}

		//***************************************************************************
		//* Konstruktor
		//***************************************************************************
		/// <summary>
		/// Initializes a new instance of the <see cref="EFNotierteAnteileWorkItem"/> class.
		/// </summary>
		/// <param name="dataHandler">The data handler.</param>
		[InjectionConstructor]
		public EFNotierteAnteileWorkItem(
			[ServiceDependency] IEFNotierteAnteileDataHandler dataHandler)
		{
			// Injected as a service dependency, and used for reading, writing and deleting items
			// and for the empty item.
			this.dataHandler = dataHandler;
		}

		//***************************************************************************
		//* echte eigene Methoden
		//***************************************************************************
		/// <summary>
		/// Run the the workitem
		/// </summary>
		/// <param name="startContext">The start context</param>
		/// <param name="task">The current task</param>
		public void Run(WorkContextKeys startContext, DORVAFENDialogTask task)
		{
			// Throws before any state is set if no start context is given.
			Guard.ArgumentNotNull(startContext, "startContext");

			StartContext = WorkContextKeys.CreateCopy(startContext);
			DORVAFENTask = task;

			if (BusinessObjectCreator != null)
			{
				TheObjects = BusinessObjectCreator.CreateNotierteAnteileBusinessObject();
			}

			// The base Run raises the run-started step, so StartContext, DORVAFENTask and TheObjects
			// must be set before this call.
			Run();
		}

		/// <summary>
		/// Handles the RunStarted-Event 
		/// </summary>
		protected override void OnRunStarted()
		{
			base.OnRunStarted();

			Activate();

			// Loads data before branching, so both paths start from filled lists and State
			// entries.
			LoadData();

			if (DORVAFENTask == DORVAFENDialogTask.StarteEF)
			{
				ShowEFNotierteAnteile();
			}
			else
			{
				// Passing true reloads the data, builds the evaluation and then terminates this
				// work item.
				CreateAndShowEFAuswertungNotierteAnteile(true);
			}
		}

		/// <summary>
		/// Erzeuge die EF-Auswertung
		/// </summary>
		/// <param name="loadDataAndTerminateAfterShow">if set to <c>true</c> [load data and terminate after show].</param>
		private void CreateAndShowEFAuswertungNotierteAnteile(bool loadDataAndTerminateAfterShow)
		{
			if (loadDataAndTerminateAfterShow)
			{
				// Reloads only when running on its own, where the caller expects a fresh list.
				LoadData();
			}

			// Hands over the business objects as an evaluation info provider, and gets null if
			// they do not implement that interface.
			AuswertungErsteller.ErzeugeEFAuswertung(StartContext,
				TheObjects as IEFAuswertungInfoProvider);

			if (loadDataAndTerminateAfterShow)
			{
				Terminate();
			}
        }

        /// <summary>
        /// Zeige die EF-Notierte Anteile
        /// </summary>
        private void ShowEFNotierteAnteile()
		{
			// Opens the shared single-entry workflow as a child, which takes over the screen.
			EFAllgemeinWorkItem einzelerfassung =
				WorkItems.AddNew<EFAllgemeinWorkItem>("DORVAFEN.Workflow.EFAllgemein");

			// Seeds the entry form with a blank item before the child loads.
			State["DORVAFEN.State.EFNotierteAnteileErfassungMaskenDaten"] = new EFNotierteAnteileDaten();

			var maskenDaten = State["DORVAFEN.State.EFNotierteAnteileListeMaskenDaten"] as IEFAllgemeinMaskenDaten;

			// The empty last argument and the view type name are passed through to the shared
			// entry workflow unchanged.
			einzelerfassung.LadeEinzelerfassung(maskenDaten,
				"Notierte Anteile an Kapitalgesellschaften", "DORVAFEN.Type.EFNotierteAnteileErfassungView", "");

			// Ends this work item once the child has been handed the list data.
			Terminate();
		}

		/// <summary>
		/// Lade die Daten der Einzelerfassung
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void LoadData()
		{
			// Needs Run to have set StartContext first.
			Guard.MemberNotNull(StartContext, "StartContext");

			TheObjects.InitContext(StartContext.CurrentDataPath, StartContext.IdMandantIntern,
				StartContext.IdPlanfall);
			// Clears the business object list so repeated loads do not duplicate items.
			TheObjects.Gegenstaende.Clear();

			BindingList<object> gegenstaende =
				dataHandler.FillGegenstandsListe(StartContext,
					Lesezweck.FuerOberflaeche);

			EFAllgemeinListenHuelle = new EFAllgemeinMaskenDaten();

			// The loop casts each item, so a list entry of another IEFCommonData type throws
			// InvalidCastException.
			foreach (EFNotierteAnteileDaten gegenstand in gegenstaende)
			{
				TheObjects.Gegenstaende.Add(gegenstand);
				// The same object goes into both lists, so edits show in each; adds and removes
				// must touch both to keep them in step.
				EFAllgemeinListenHuelle.GegenstandsListe.Add(gegenstand);
			}

			State["DORVAFEN.State.EFNotierteAnteileListeMaskenDaten"] =
				EFAllgemeinListenHuelle;

			// Publishes the data handler's empty template item for the screens.
			State["DORVAFEN.State.EFLeererGegenstand"] = dataHandler.LeererGegenstand();
		}
                     
		//***************************************************************************
		//* Events
		//***************************************************************************
		/// <summary>
		/// Starte den Task Auswertung Notierte Anteile
		/// </summary>
		[EventPublication("topic://DORVAFEN.UI.Event.StartEinzelerfassung")]
		public event EventHandler<EFWorkContextEventArgs> StarteTask;
		/// <summary>
		/// Starte den Task Auswertung Notierte Anteile
		/// </summary>
		private void StartVermoegenTaskAuswertung()
		{
			// Copies the event to a local before the null check, so a subscriber that unsubscribes
			// in between cannot cause a null call.
			EventHandler<EFWorkContextEventArgs> handler = StarteTask;
			var args = new EFWorkContextEventArgs
			{
				WorkContext = StartContext,
				IdArtEinzelerfassung = ArtGegenstand.NoAntKapitalGesellschaften,
				IdTask = DORVAFENDialogTask.ErstelleAuswertung
			};
			if (handler != null)
			{
				// Asks the shell to start the evaluation task for this kind of item with the same
				// work context.
				handler(this,args);
			}
		}

		[SuppressMessage("Microsoft.Design",
						 "CA1031:DoNotCatchGeneralExceptionTypes")]
		[EventSubscription("topic://DORVAFEN.Event.GegenstandNeu", ThreadOption.UserInterface)]
		public void OnGegenstandNeu(object sender, EventArgs e)
		{
			try
			{
				var gegenstand = new EFNotierteAnteileDaten();
				
				// Adds to both lists before selecting, so subscribers find the new item already in
				// the list.
				TheObjects.Gegenstaende.Add(gegenstand);
				EFAllgemeinListenHuelle.GegenstandsListe.Add(gegenstand);

				FireGegenstandSelektieren(gegenstand);
			}
			catch (Exception ex)
			{
				// Errors are traced and shown to the user rather than thrown back to the event
				// broker.
				DORVAFENExceptionHandler.TraceAndShowException(ex,
														  "Torderel.DORVAFEN.Workflow");
			}
		}

		[EventPublication("topic://DORVAFEN.Event.GegenstandSelektieren")]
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

		[SuppressMessage("Microsoft.Design",
						 "CA1031:DoNotCatchGeneralExceptionTypes")]
		[EventSubscription("topic://DORVAFEN.Event.GegenstandBearbeiten", ThreadOption.UserInterface)]
		public void OnGegenstandBearbeiten(object sender, DataEventArgs<IEFCommonData> e)
		{
			try
			{
				// Makes the chosen item the one the entry form edits, and the refresh events that
				// follow rebind the form and then the lists.
				State["DORVAFEN.State.EFNotierteAnteileErfassungMaskenDaten"] = e.Data;

				FireRefreshEinzelerfassungMaskenDaten();
				FireRefreshBindingLists();
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex,
														  "Torderel.DORVAFEN.Workflow");
			}
		}

		[SuppressMessage("Microsoft.Design",
						 "CA1031:DoNotCatchGeneralExceptionTypes")]
		[EventSubscription("topic://DORVAFEN.Event.GegenstandDuplizieren", ThreadOption.UserInterface)]
		public void OnGegenstandDuplizieren(object sender, DataEventArgs<IEFCommonData> e)
		{
			try
			{
				Guard.ArgumentNotNull(e, "e");

				var gegenstand =
					EFNotierteAnteileDaten.CreateCopy(e.Data as EFNotierteAnteileDaten);

				// Clears ids and the change stamp on the copy and on each debt row, so it carries
				// no identity or change stamp from the source.
				gegenstand.IdGegenstand = -1;
				gegenstand.IdRecSet = -1;
				gegenstand.DatAenderung = null;

				foreach (var schulden in gegenstand.GetSchuldenListe())
				{
					schulden.IdGegenstand = -1;
					schulden.IdRecSet = -1;
					schulden.DatAenderung = null;
				}

				TheObjects.Gegenstaende.Add(gegenstand);
				EFAllgemeinListenHuelle.GegenstandsListe.Add(gegenstand);

				FireGegenstandSelektieren(gegenstand);
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex,
														  "Torderel.DORVAFEN.Workflow");
			}
		}

		[SuppressMessage("Microsoft.Design",
						 "CA1031:DoNotCatchGeneralExceptionTypes")]
		[EventSubscription("topic://DORVAFEN.Event.GegenstandLoeschen", ThreadOption.UserInterface)]
		public void OnGegenstandLoeschen(object sender,
										 DataEventArgs<GegenstandLoeschenEventArgs> e)
		{
			try
			{
				Guard.ArgumentNotNull(e, "e");

				GegenstandLoeschenEventArgs param = e.Data;

				var gegenstand = param.GegenstandToDelete as EFNotierteAnteileDaten;
				var gegenstandToSelect = param.GegenstandNewPosition;
				
				// Removes from both lists whether or not the database delete follows.
				TheObjects.Gegenstaende.Remove(gegenstand);
				EFAllgemeinListenHuelle.GegenstandsListe.Remove(gegenstand);

				if (param.DeleteInDB)
				{
					// Only when DeleteInDB is set is the deletion written to the database;
					// otherwise it happens only in memory.
					dataHandler.DeleteGegenstand(StartContext, gegenstand);
				}

				// Keeps at least one item on screen: deleting the only item leaves a count of 0,
				// so a new blank item is added and selected instead of GegenstandNewPosition.
				if (EFAllgemeinListenHuelle.GegenstandsListe.Count == 0)
				{
					OnGegenstandNeu(null, null);
				}
				else
				{
					FireGegenstandSelektieren(gegenstandToSelect);
				}
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex,
														  "Torderel.DORVAFEN.Workflow");
			}
		}

		[EventPublication("topic://DORVAFEN.Event.RefreshBindingLists")]
		public event EventHandler RefreshBindingLists;

		private void FireRefreshBindingLists()
		{
			EventHandler handler = RefreshBindingLists;
			if (handler != null)
			{
				// These refresh events carry no data, and subscribers get null event args.
				handler(this, null);
			}
		}

		[EventPublication("topic://DORVAFEN.Event.RefreshEinzelerfassungMaskenDaten")]
		public event EventHandler RefreshMaskenDaten;

		private void FireRefreshEinzelerfassungMaskenDaten()
		{
			EventHandler handler = RefreshMaskenDaten;
			if (handler != null)
			{
				handler(this, null);
			}
		}

		[EventPublication("topic://DORVAFEN.Event.RefreshSchuldenErrors")]
		public event EventHandler RefreshSchuldenErrors;

		private void FireRefreshSchuldenErrors()
		{
			EventHandler handler = RefreshSchuldenErrors;
			if (handler != null)
			{
				handler(this, null);
			}
		}

		[SuppressMessage("Microsoft.Design",
						 "CA1031:DoNotCatchGeneralExceptionTypes")]
		[EventSubscription("topic://DORVAFEN.Event.GegenstandSpeichern", ThreadOption.UserInterface)]
		public void OnGegenstandSpeichern(object sender, DataEventArgs<IEFCommonData> e)
		{
			try
			{
				// The direct cast throws if the item is of another type, and the catch below
				// reports it.
				var gegenstand = (EFNotierteAnteileDaten)e.Data;

				dataHandler.WriteGegenstand(StartContext, gegenstand);
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex,
														  "Torderel.DORVAFEN.Workflow");
			}
		}

		//***************************************************************************
		//* IEFAllgemeinHandler 
		//***************************************************************************
		#region IEFAllgemeinHandler Member

		/// <summary>
		/// Erzeuge die EF-Auswerung von außen
		/// </summary>
		public void CreateAndShowEFAuswertung()
		{
			// Starts the evaluation through the event topic instead of building it directly as
			// OnRunStarted does.
			StartVermoegenTaskAuswertung();
		}

		public DORVAFENValidationResult IsValid(IEFCommonData selectedItem)
		{
			// The debt row selected on screen, null if none is stored or it is of another type.
			var schuldItem =
				State["DORVAFEN.State.EFSelectedSchuldenzeile"] as EFNotierteAnteileSchuldenZeile;

			DORVAFENValidationResult x = ValidationService.IsValid(selectedItem as EFNotierteAnteileDaten, schuldItem);

			// An EXCEPTION result also makes the debt grid refresh its error display, and the
			// result is still returned unchanged.
			if (x == DORVAFENValidationResult.HasErrors)
			{
				FireRefreshSchuldenErrors();
			}

			return x;
		}

		public bool IsDirty(IEFCommonData selectedItem)
		{
			// Always reports changes, whatever item is passed.
			return true;
		}

		public void ConfigureGridGegenstaendeSpaltenLayout(ExtendedGrid gridAllgemein)
		{
			// Column layout for the shared item grid comes from the shares-specific configuration.
			ConfigureGridNotierteAnteile.ConfigureNotierteAnteileGridAllgemeinSpaltenLayout(gridAllgemein);
		}

		/// <summary>
		/// Liefert die Summenwerte
		/// </summary>
		/// <returns></returns>
		public IDictionary<string, decimal> Summenwerte()
		{
			// Returns a new, empty dictionary on each call, so the screen gets no totals.
			return new Dictionary<string, decimal>();
		}


		#endregion
	}
}
