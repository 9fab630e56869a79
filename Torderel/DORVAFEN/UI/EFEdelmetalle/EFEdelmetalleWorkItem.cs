/*
 * Loads the precious-metal and gemstone items for the current context and either passes them to a
 * generic single-entry work item for editing or builds an evaluation and terminates. LoadData
 * fills two lists, TheObjects.Gegenstaende and EFAllgemeinListenHuelle.GegenstandsListe. It also
 * publishes the list wrapper and an empty template into State under fixed keys, which the editing
 * views read. Handlers for the global new, edit, duplicate, delete and save topics keep both lists
 * in step and publish selection and refresh events. Run(startContext, task) must come first, since
 * LoadData and every handler use StartContext and TheObjects.
 */
using System.Windows.Forms;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.UI.EFEdelmetalle
{
	/// <summary>
	/// Erfassung den Edelmetallen/Edelsteine
	/// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    [WorkItem("DORVAFEN.Workflow.EFEdelmetalle")]
    [Torderel.DORVAFEN.UI.Properties.UsedImplicitly]
    internal sealed class EFEdelmetalleWorkItem : EFBasisWorkItem, IEFAllgemeinHandler
	{
		#region Membervariablen
		/// <summary>
		/// Injected in the constructor; supplies the item list and the empty template, and writes
		/// and deletes single items, always against StartContext.
		/// </summary>
		private readonly Torderel.DORVAFEN.EFEdelmetalle.IEFEdelmetalleDataHandler dataHandler;
		#endregion

		#region Properties
		/// <summary>
		/// Set only in Run; LoadData guards it and throws when it is still null.
		/// </summary>
		private Torderel.DORVAFEN.Basis.WorkContextKeys StartContext { get; set; }
		/// <summary>
		/// Chooses the branch in OnRunStarted: only DORVAFEN_TASK_ERFASSUNG opens the editor, and every
		/// other task goes to the evaluation.
		/// </summary>
		private Torderel.DORVAFEN.Basis.Globals.DORVAFENDialogTask DORVAFENTask { get; set; }
		/// <summary>
		/// Assigned only when BusinessObjectCreator is non-null; LoadData and the handlers call it
		/// without a null check.
		/// </summary>
		private Torderel.DORVAFEN.Srv.EFEdelmetalle.IEFEdelmetalleBusinessObjects TheObjects { get; set; }
		/// <summary>
		/// Wrapper whose GegenstandsListe must mirror TheObjects.Gegenstaende; every add and remove
		/// in this class changes both lists together.
		/// </summary>
		private Torderel.DORVAFEN.EFAllgemein.EFAllgemeinMaskenDaten EFAllgemeinListenHuelle { get; set; }
		private IEFEdelmetalleValidation validationService;
		/// <summary>
		/// Resolved from Services on first access and then cached, so later reads reuse the same
		/// instance.
		/// </summary>
		private IEFEdelmetalleValidation ValidationService
		{
			get
			{
				if (validationService == null)
				{
					validationService = Services.Get<IEFEdelmetalleValidation>();
				}
				return validationService;
			}
		}
		#endregion

		#region Konstruktor
		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="dataHandler">Datenklasse für Edelmetalle/Edelsteine</param>
		[InjectionConstructor]
		public EFEdelmetalleWorkItem([ServiceDependency] Torderel.DORVAFEN.EFEdelmetalle.IEFEdelmetalleDataHandler dataHandler)
		{
			this.dataHandler = dataHandler;
		}
		#endregion

		#region Methoden
		/// <summary>
		/// Ausführung des Workflows starten.
		/// </summary>
		/// <param name="startContext">Informationen über Kontext, aus dem der Workflow gestartet wurde</param>
		/// <param name="task">Aktuell auszuführende Aufgabe</param>
		public void Run(Torderel.DORVAFEN.Basis.WorkContextKeys startContext, Torderel.DORVAFEN.Basis.Globals.DORVAFENDialogTask task)
		{
			Guard.ArgumentNotNull(startContext, "startContext");
			// Keeps the instance returned by CreateCopy rather than the caller's object.
			StartContext = Torderel.DORVAFEN.Basis.WorkContextKeys.CreateCopy(startContext);
			DORVAFENTask = task;
			if (BusinessObjectCreator != null)
			{
				TheObjects = BusinessObjectCreator.CreateEdelmetalleBusinessObject();
			}
			// The fields above are assigned before this call because the run logic, OnRunStarted
			// and LoadData, reads them.
			this.Run();
		}

		/// <summary>
		/// Bei Start des Workitems ausgeführte Methode.
		/// </summary>
		protected override void OnRunStarted()
		{
			base.OnRunStarted();
			// Sichtbarkeit von WorkItem herstellen
			this.Activate();
			// Daten laden
			LoadData();

			// Aktion durchführen
			if (DORVAFENTask == DORVAFENDialogTask.StarteEF)
			{
				ShowEFEdelmetalle();
			}
			else
			{
				// Evaluation path: the argument true makes the method reload the data and
				// terminate this work item afterwards.
				CreateAndShowEFAuswertungEdelmetalle(true);
			}
		}

		// CreateAndShowEFAuswertungEdelmetalle
		private void CreateAndShowEFAuswertungEdelmetalle(bool loadDataAndTerminateAfterShow)
		{
			// Only called with true here, so the data is loaded a second time after OnRunStarted's
			// LoadData; LoadData clears the list first, so nothing is duplicated.
			if (loadDataAndTerminateAfterShow)
			{
				LoadData();
			}
			// The as-cast passes null when TheObjects does not implement
			// IEFAuswertungInfoProvider.
			AuswertungErsteller.ErzeugeEFAuswertung(StartContext, TheObjects as Torderel.DORVAFEN.Srv.Business.IEFAuswertungInfoProvider);
			if (loadDataAndTerminateAfterShow)
			{
				Terminate();
			}
		}

		// Edelmetalle / Edelsteine zum Erfassen anzeigen
		private void ShowEFEdelmetalle()
		{
			EFAllgemeinWorkItem eFAllgemeinWorkItem = WorkItems.AddNew<EFAllgemeinWorkItem>("DORVAFEN.Workflow.EFAllgemein");
			// A fresh empty item is placed under the capture key so the capture view has data
			// before anything is selected; OnGegenstandBearbeiten later replaces it.
			State["DORVAFEN.State.EFEdelmetalleErfassungMaskenDaten"] = new Torderel.DORVAFEN.EFEdelmetalle.EFEdelmetalleDaten();
			// Reads the wrapper that LoadData stored, so LoadData must have run first.
			Torderel.DORVAFEN.EFAllgemein.IEFAllgemeinMaskenDaten listenHuelle = State["DORVAFEN.State.EFEdelmetalleListeMaskenDaten"] as Torderel.DORVAFEN.EFAllgemein.IEFAllgemeinMaskenDaten;
			eFAllgemeinWorkItem.LadeEinzelerfassung(listenHuelle, "Edelmetalle / Edelsteine", "DORVAFEN.Type.EFEdelmetalleErfassungView", "");
			// This work item terminates once the modal entry window has been closed.
			Terminate();
		}

		// Daten laden
		private void LoadData()
		{
			Guard.MemberNotNull(StartContext, "StartContext");
			TheObjects.InitContext(StartContext.CurrentDataPath, StartContext.IdMandantIntern, StartContext.IdPlanfall);
			// Clearing first makes repeated loads replace the list instead of appending to it.
			TheObjects.Gegenstaende.Clear();
			System.ComponentModel.BindingList<object> bindingList = dataHandler.FillGegenstandsListe(StartContext, Lesezweck.FuerOberflaeche);
			EFAllgemeinListenHuelle = new EFAllgemeinMaskenDaten();
			// The typed loop variable casts each element, so an element that is not
			// EFEdelmetalleDaten throws InvalidCastException.
			foreach (Torderel.DORVAFEN.EFEdelmetalle.EFEdelmetalleDaten item in bindingList)
			{
				TheObjects.Gegenstaende.Add(item);
				EFAllgemeinListenHuelle.GegenstandsListe.Add(item);
			}
			State["DORVAFEN.State.EFEdelmetalleListeMaskenDaten"] = EFAllgemeinListenHuelle;
			// The handler's empty template is stored as well, under its own key.
			State["DORVAFEN.State.EFLeererGegenstand"] = dataHandler.LeererGegenstand();
		}

		/// <summary>
		/// Wird aufgerufen wenn ein Ereignis ausgelöst wird das den Task Gegenstände bewerten starten soll.
		/// </summary>
		[EventPublication("topic://DORVAFEN.UI.Event.StartEinzelerfassung", PublicationScope.Global)]
		public event EventHandler<Torderel.DORVAFEN.Basis.EFWorkContextEventArgs> StarteTask;

		/// <summary>
		/// Starte Workflow Auswertung Edelmetalle
		/// </summary>
		private void StartVermoegenTaskAuswertung()
		{
			// Copying the delegate to a local keeps the null check and the call on the same list
			// of subscribers.
			EventHandler<Torderel.DORVAFEN.Basis.EFWorkContextEventArgs> starteTask = StarteTask;
			var eventArgs = new Torderel.DORVAFEN.Basis.EFWorkContextEventArgs
			{
				WorkContext = StartContext,
				IdArtEinzelerfassung = ArtGegenstand.Edelmetalle,
				IdTask = DORVAFENDialogTask.ErstelleAuswertung
			};
			// With no subscribers nothing happens; the event carries the start context, the item
			// kind ART_EDELMETALLE and the evaluation task.
			starteTask?.Invoke(this, eventArgs);
		}

		/// <summary>
		/// Bereitstellung EventHandler für ausgelöstes ereignis für State.SelectedItem.Gegenstand neu erzeugen
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e"> Die Parameter.</param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[EventSubscription("topic://DORVAFEN.Event.GegenstandNeu", ThreadOption.UserInterface)]
		public void OnGegenstandNeu(object sender, EventArgs e)
		{
			// Exceptions are traced and shown here and do not propagate to the publisher of the
			// topic.
			try
			{
				Torderel.DORVAFEN.EFEdelmetalle.EFEdelmetalleDaten eFEdelmetalleDaten = new Torderel.DORVAFEN.EFEdelmetalle.EFEdelmetalleDaten();
				// The new empty item goes into both lists and is then selected through the
				// GegenstandSelektieren topic.
				TheObjects.Gegenstaende.Add(eFEdelmetalleDaten);
				EFAllgemeinListenHuelle.GegenstandsListe.Add(eFEdelmetalleDaten);
				FireGegenstandSelektieren(eFEdelmetalleDaten);
			}
			catch (Exception exception)
			{
				DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Workflow");
			}
		}

		/// <summary>
		/// Wird aufgerufen wenn ein Ereignis ausgelöst wird das den neuen Gegenstand angelegt wurde.
		/// </summary>
		[EventPublication("topic://DORVAFEN.Event.GegenstandSelektieren", PublicationScope.Global)]
		public event EventHandler<DataEventArgs<Torderel.DORVAFEN.EFAllgemein.IEFCommonData>> GegenstandSelektieren;

		private void FireGegenstandSelektieren(Torderel.DORVAFEN.EFAllgemein.IEFCommonData gegenstand)
		{
			EventHandler<DataEventArgs<Torderel.DORVAFEN.EFAllgemein.IEFCommonData>> gegenstandSelektieren = GegenstandSelektieren;
			if (gegenstandSelektieren != null)
			{
				DataEventArgs<Torderel.DORVAFEN.EFAllgemein.IEFCommonData> dataEventArgs = new DataEventArgs<Torderel.DORVAFEN.EFAllgemein.IEFCommonData>(gegenstand);
				gegenstandSelektieren(this, dataEventArgs);
			}
		}

		/// <summary>
		/// Bereitstellung EventHandler für das ausgelöste Ereignis Gegenstand im der Erfassungsmaske bearbeiten.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e"> Die Parameter.</param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[EventSubscription("topic://DORVAFEN.Event.GegenstandBearbeiten", ThreadOption.UserInterface)]
		public void OnGegenstandBearbeiten(object sender, DataEventArgs<Torderel.DORVAFEN.EFAllgemein.IEFCommonData> e)
		{
			try
			{
				// The edited item becomes the current capture data; the form data is refreshed
				// first and the bound lists after it.
				State["DORVAFEN.State.EFEdelmetalleErfassungMaskenDaten"] = e.Data;
				FireRefreshEinzelerfassungMaskenDaten();
				FireRefreshBindingLists();
			}
			catch (Exception exception)
			{
				DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Workflow");
			}
		}

		/// <summary>
		/// Bereitstellung EventHandler für das ausgelöste Ereignis Gegenstand im der Erfassungsmaske duplizieren.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e"> Die Parameter.</param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[EventSubscription("topic://DORVAFEN.Event.GegenstandDuplizieren", ThreadOption.UserInterface)]
		public void OnGegenstandDuplizieren(object sender, DataEventArgs<Torderel.DORVAFEN.EFAllgemein.IEFCommonData> e)
		{
			try
			{
				Guard.ArgumentNotNull(e, "e");
				// The as-cast hands null to CreateCopy when e.Data is a different type.
				Torderel.DORVAFEN.EFEdelmetalle.EFEdelmetalleDaten eFEdelmetalleDaten = Torderel.DORVAFEN.EFEdelmetalle.EFEdelmetalleDaten.CreateCopy(e.Data as Torderel.DORVAFEN.EFEdelmetalle.EFEdelmetalleDaten);
				// The identifiers are set to -1 and the change date to null, so the copy does not
				// carry the original's IdGegenstand, IdRecSet or DatAenderung.
				eFEdelmetalleDaten.IdGegenstand = -1;
				eFEdelmetalleDaten.IdRecSet = -1;
				eFEdelmetalleDaten.DatAenderung = null;
				TheObjects.Gegenstaende.Add(eFEdelmetalleDaten);
				EFAllgemeinListenHuelle.GegenstandsListe.Add(eFEdelmetalleDaten);
				FireGegenstandSelektieren(eFEdelmetalleDaten);
			}
			catch (Exception exception)
			{
				DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Workflow");
			}
		}

		/// <summary>
		/// Bereitstellung EventHandler für das ausgelöste Ereignis Gegenstand löschen.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e"> Die Parameter.</param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[EventSubscription("topic://DORVAFEN.Event.GegenstandLoeschen", ThreadOption.UserInterface)]
		public void OnGegenstandLoeschen(object sender, DataEventArgs<GegenstandLoeschenEventArgs> e)
		{
			try
			{
				Guard.ArgumentNotNull(e, "e");
				GegenstandLoeschenEventArgs data = e.Data;
				Torderel.DORVAFEN.EFEdelmetalle.EFEdelmetalleDaten gegenstandToDelete = data.GegenstandToDelete as Torderel.DORVAFEN.EFEdelmetalle.EFEdelmetalleDaten;
				Torderel.DORVAFEN.EFAllgemein.IEFCommonData gegenstandNewPosition = data.GegenstandNewPosition;
				// The item leaves both in-memory lists before DeleteGegenstand runs; if that call
				// throws, the item stays removed from the lists and the error is shown.
				TheObjects.Gegenstaende.Remove(gegenstandToDelete);
				EFAllgemeinListenHuelle.GegenstandsListe.Remove(gegenstandToDelete);
				dataHandler.DeleteGegenstand(StartContext, gegenstandToDelete);
				// When the last item is deleted, a new empty one is added and selected, so the
				// list is never left empty; otherwise the sender's GegenstandNewPosition is
				// selected.
				if (EFAllgemeinListenHuelle.GegenstandsListe.Count == 0)
				{
					OnGegenstandNeu(null, null);
				}
				else
				{
					FireGegenstandSelektieren(gegenstandNewPosition);
				}
			}
			catch (Exception exception)
			{
				DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Workflow");
			}
		}

		/// <summary>
		/// Wird aufgerufen wenn ein Ereignis ausgelöst wird das die BindingLists aktualisiert werden sollen.
		/// </summary>
		[EventPublication("topic://DORVAFEN.Event.RefreshBindingLists", PublicationScope.Global)]
		public event EventHandler RefreshBindingLists;

		private void FireRefreshBindingLists()
		{
			EventHandler refreshBindingLists = RefreshBindingLists;
			// Subscribers receive null event arguments.
			refreshBindingLists?.Invoke(this, null);
		}

		/// <summary>
		/// Wird aufgerufen wenn ein Ereignis ausgelöst wird das die Daten der Einzelerfassung aktualisiert werden sollen.
		/// </summary>
		[EventPublication("topic://DORVAFEN.Event.RefreshEinzelerfassungMaskenDaten", PublicationScope.Global)]
		public event EventHandler RefreshMaskenDaten;

		private void FireRefreshEinzelerfassungMaskenDaten()
		{
			EventHandler refreshMaskenDaten = RefreshMaskenDaten;
			refreshMaskenDaten?.Invoke(this, null);
		}

		/// <summary>
		/// Bereitstellung EventHandler für das ausgelöste Ereignis Gegenstand speichern.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e"> Die Parameter.</param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[EventSubscription("topic://DORVAFEN.Event.GegenstandSpeichern", ThreadOption.UserInterface)]
		public void OnGegenstandSpeichern(object sender, DataEventArgs<Torderel.DORVAFEN.EFAllgemein.IEFCommonData> e)
		{
			try
			{
				// The direct cast throws InvalidCastException for any other data type, which the
				// catch below traces and shows.
				dataHandler.WriteGegenstand(StartContext, (Torderel.DORVAFEN.EFEdelmetalle.EFEdelmetalleDaten)e.Data);
			}
			catch (Exception exception)
			{
				DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Workflow");
			}
		}

		#region IEFAllgemeinHandler
		/// <summary>
		/// Auswertung vorbereiten und anzeigen.
		/// </summary>
		public void CreateAndShowEFAuswertung()
		{
			// The evaluation is not built here; the request is published on the
			// StartEinzelerfassung topic, and a subscriber to that topic starts it.
			StartVermoegenTaskAuswertung();
		}

		/// <summary>
		/// Bereitstellung Status der Gültigkeit des aktuell selektierten Items .
		/// </summary>
		/// <param name="selectedItem">Das aktuell selektierte Gegenstandsdaten.</param> 
		/// <returns>der Status der Gültigkeit des aktuell selektierten Items</returns>
		public DORVAFENValidationResult IsValid(Torderel.DORVAFEN.EFAllgemein.IEFCommonData selectedItem)
		{
			// Any other type arrives at the validator as null.
			Torderel.DORVAFEN.EFEdelmetalle.EFEdelmetalleDaten gegenstand = selectedItem as Torderel.DORVAFEN.EFEdelmetalle.EFEdelmetalleDaten;
			return ValidationService.IsValid(gegenstand);
		}

		/// <summary>
		/// Bereitstellung Status isdirty des aktuell selektierten Items.
		/// </summary>
		/// <param name="selectedItem">Das aktuell selektierte Gegenstandsdaten.</param> 
		/// <returns>der Status isdirty des aktuell selektierten Items</returns>
		public bool IsDirty(Torderel.DORVAFEN.EFAllgemein.IEFCommonData selectedItem)
		{
			return true;
		}

		/// <summary>
		/// Spaltenlayout von gridAllgemein konfigurieren.
		/// </summary> 
		public void ConfigureGridGegenstaendeSpaltenLayout(Torderel.Framework.Windows.Controls.ExtendedGrid gridAllgemein)
		{
			// Column layout is delegated to ConfigureGridEdelmetalle.
			ConfigureGridEdelmetalle.ConfigureEdelmetalleGridAllgemeinSpaltenLayout(gridAllgemein);
		}

		/// <summary>
		/// Bereitstellung der Summenwerte
		/// </summary>
		public IDictionary<string, decimal> Summenwerte()
		{
			return new Dictionary<string, decimal>();
		}
		#endregion
		#endregion
	}
}
