/*
 * Drives the liabilities workflow for one client and planning case. Run stores a copy of the start
 * context and the chosen task, creates the business object, and starts the work item. OnRunStarted
 * then loads the items into two parallel collections: the business object and the list wrapper. It
 * opens either the entry screen or the report. The UI asks this class, through published and
 * subscribed topics, to create, duplicate, delete, edit and save items. Each handler changes both
 * collections together and then publishes a selection or refresh event. Shared screen data travels
 * through State entries under fixed keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data.EFLasten;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFLasten;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.EFLasten;
using Torderel.DORVAFEN.UI.Properties;
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.UI.EFLasten
{
	/// <summary>Workitem für Lasten.</summary>
	[SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
	[WorkItem("DORVAFEN.Workflow.EFLasten")]
	[UsedImplicitly]
	internal sealed class EFLastenWorkItem : EFBasisWorkItem, IEFAllgemeinHandler
	{
		/// <summary>
		/// Datenhaltung
		/// </summary>
		private readonly IEFLastenDataHandler dataHandler;
		#region Services

		/// <summary>
		/// Servicereference für Validierung.
		/// </summary>
		private IEFLastenValidation validationService;

		/// <summary>
		/// Gibt die IEFLastenValidation-Referenz zurück
		/// </summary>
		public IEFLastenValidation ValidationService
		{
			// Resolves the validation service on first access and caches it in the field, so later
			// calls skip the lookup unless the lookup returned null.
			get
			{
				if (validationService == null)
				{
					validationService = Services.Get<IEFLastenValidation>();
				}

				return validationService;
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Kontext im dem Einstiegskontext geladen wurde.
		/// </summary>
		private WorkContextKeys StartContext { get; set; }

		/// <summary>
		/// DORVAFENTask des Einstiegskontextes
		/// </summary>
		private DORVAFENDialogTask DORVAFENTask { get; set; }

		#endregion

		#region Fields

		/// <summary>
		/// Geschäftsobjekte
		/// </summary>
		private IEFLastenBusinessObjects TheObjects { get; set; }

		/// <summary>
		/// Einzelerfassungsliste
		/// </summary>
		private EFAllgemeinMaskenDaten EFAllgemeinListenHuelle { get; set; }

		#endregion

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="dataHandler"></param>
		[InjectionConstructor]
		public EFLastenWorkItem([ServiceDependency] IEFLastenDataHandler dataHandler)
		{
			// The data handler comes in through the injection constructor and is used for every
			// read, write and delete against storage.
			this.dataHandler = dataHandler;
		}

		/// <summary>Ausführen des WorkItems.</summary>
		/// <param name="startContext">Einstiegskontext.</param>
		/// <param name="task">DORVAFENTask</param>
		public void Run(WorkContextKeys startContext, DORVAFENDialogTask task)
		{
			Guard.ArgumentNotNull(startContext, "startContext");

			// Keeps the result of WorkContextKeys.CreateCopy rather than the caller's reference;
			// LoadData and the delete and save handlers all read this stored context.
			StartContext = WorkContextKeys.CreateCopy(startContext);
			DORVAFENTask = task;

			// Anlegen Geschäftsobjekt und Daten laden
			if (BusinessObjectCreator != null)
			{
				// If no creator is available, TheObjects stays unset, and LoadData needs it when
				// it calls InitContext.
				TheObjects = BusinessObjectCreator.CreateLastenBusinessObject();
			}

			// WorkItem starten
			Run();
		}

		/// <summary>WorkItem starten.</summary>
		protected override void OnRunStarted()
		{
			base.OnRunStarted();

			// Ansicht freigeben
			Activate();

			// Masken initialisieren
			LoadData();

			// Only the Einzelerfassung task opens the entry screen; every other task value falls
			// through to the report.
			if (DORVAFENTask == DORVAFENDialogTask.StarteEF)
			{
				// Anzeige der Einzelerfassung
				ShowEFLasten();
			}
			else
			{
				// Anzeige der Lastenübersicht
				CreateAndShowEFAuswertungLasten(true);
			}
		}

		/// <summary>
		/// Läd die Daten für die Übersicht der Lasten
		/// </summary>
		private void LoadData()
		{
			// InitContext must run before the collection is cleared and refilled, so the business
			// object is bound to this data path, client and planning case.
			Guard.MemberNotNull(StartContext, "StartContext");
			TheObjects.InitContext(StartContext.CurrentDataPath, StartContext.IdMandantIntern,
				StartContext.IdPlanfall);

			// Geschäftsobjekt zurücksetzen
			TheObjects.Gegenstaende.Clear();

			// Gegenstände holen und vorhandene Datenhüllen entsprechend setzen
			BindingList<object> listGegenstaende = dataHandler.FillGegenstandsListe(StartContext, Lesezweck.FuerOberflaeche);

			// leere Datenhülle erzeugen
			EFAllgemeinListenHuelle = new EFAllgemeinMaskenDaten();

			// Each loaded object is cast to EFLastenDaten, so an element of another type throws
			// InvalidCastException. Every item is added to both collections, which the create,
			// duplicate and delete handlers keep in step.
			foreach (EFLastenDaten lastenDaten in listGegenstaende)
			{
				// Business -Objekt
				TheObjects.Gegenstaende.Add(lastenDaten);

				// Maskenwerteliste
				EFAllgemeinListenHuelle.GegenstandsListe.Add(lastenDaten);
			}

			// These State keys are read by other parts of the workflow; ShowEFLasten reads the
			// list wrapper back under "DORVAFEN.State.EFLastenListeMaskenDaten".
			State["DORVAFEN.State.EFLastenPersonenListe"] = dataHandler.FillPersonenListe(StartContext);
			State["DORVAFEN.State.EFLastenListeMaskenDaten"] = EFAllgemeinListenHuelle;

			State["DORVAFEN.State.EFLeererGegenstand"] = dataHandler.LeererGegenstand();
		}

		/// <summary>
		/// Zeigt die Übersicht zur Einzelerfassung der Lasten an
		/// </summary>
		private void ShowEFLasten()
		{
			// The entry screen runs in a child EFAllgemeinWorkItem, which gets the list wrapper
			// from State along with the view type name.
			var eFCommonWorkItem = WorkItems.AddNew<EFAllgemeinWorkItem>("DORVAFEN.Workflow.EFAllgemein");

			// Seeds the entry-mask State entry with an empty record before the child work item
			// loads the entry screen.
			State["DORVAFEN.State.EFLastenErfassungMaskenDaten"] = new EFLastenDaten();
			var letzterStamm = State["DORVAFEN.State.EFLastenListeMaskenDaten"] as IEFAllgemeinMaskenDaten;
			eFCommonWorkItem.LadeEinzelerfassung(letzterStamm, "Verbindlichkeiten - Lasten", "DORVAFEN.Type.EFLastenErfassungView", "");

			// This work item ends once the entry screen has been handed to the child.
			Terminate();
		}

		/// <summary>
		/// Erstellt Sicht auf Lasten.
		/// </summary>
		private void CreateAndShowEFAuswertungLasten(bool loadDataAndTerminateAfterShow)
		{
			// With true, the items are read again before the report is built, and the work item
			// ends afterwards.
			if (loadDataAndTerminateAfterShow)
			{
				LoadData();
			}

			// The business object is passed as IEFAuswertungInfoProvider through an as cast, so
			// the report builder gets null if it does not implement that interface.
			AuswertungErsteller.ErzeugeEFAuswertung(StartContext, TheObjects as IEFAuswertungInfoProvider);

			if (loadDataAndTerminateAfterShow)
			{
				Terminate();
			}
		}

        #region GegenstandNeu

        /// <summary>
        /// Combined Event for Starting Auswertung including selected task.
        /// Event gets fired when the Business Objects are saved and the optiondialog Einzelerfassung
        /// or Auswertung has to be opened.
        /// </summary>
        [EventPublication("topic://DORVAFEN.UI.Event.StartEinzelerfassung", PublicationScope.Global)]
        public event EventHandler<EFWorkContextEventArgs> StarteTask;

        /// <summary>
        /// Lastenauswertung wird angezeigt.
        /// </summary>
        private void StartVermoegenTaskAuswertung()
        {
            // The delegate is copied to a local before the null check, so a subscriber that
            // detaches between the check and the call cannot cause a null invocation.
            EventHandler<EFWorkContextEventArgs> handler = StarteTask;
            var eventArgs = new EFWorkContextEventArgs
                                {
                                                    WorkContext = StartContext,
                                                    IdTask = DORVAFENDialogTask.ErstelleAuswertung,
                                                    IdArtEinzelerfassung = ArtGegenstand.Lasten
                                                };

            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }

		/// <summary>
		/// Erstellen Eintrag.
		/// <param name="sender">Sender</param>
		/// <param name="e">Event Argument</param>
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[EventSubscription("topic://DORVAFEN.Event.GegenstandNeu", ThreadOption.UserInterface)]
		public void OnGegenstandNeu(object sender, EventArgs e)
		{
			// Exceptions are traced and shown to the user, not rethrown, so the publishing view
			// carries on.
			try
			{
				// neuer Datensatz
				var lasten = new EFLastenDaten();

				// Anlegen im Geschäftsobjekt
				TheObjects.Gegenstaende.Add(lasten);

				// Anlegen in Listenhülle
				EFAllgemeinListenHuelle.GegenstandsListe.Add(lasten);

				// und selektieren
				FireGegenstandSelektieren(lasten);
			}
			catch (Exception exception)
			{
				DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Workflow");
			}
		}

		#endregion
		#region GegenstandSelektieren
		/// <summary>
		/// Gegenstand wird selektiert
		/// </summary>
		[EventPublication("topic://DORVAFEN.Event.GegenstandSelektieren", PublicationScope.Global)]
		public event EventHandler<DataEventArgs<IEFCommonData>> GegenstandSelektieren;

		/// <summary>
		/// Löst das Selektieren eines Gegenstands aus
		/// </summary>
		/// <param name="gegenstand">ausgewählter Gegenstand (IEFCommonData).</param>
		private void FireGegenstandSelektieren(IEFCommonData gegenstand)
		{
			EventHandler<DataEventArgs<IEFCommonData>> handler = GegenstandSelektieren;
			if (handler != null)
			{
				var args = new DataEventArgs<IEFCommonData>(gegenstand);
				handler(this, args);
			}
		}

		#endregion
		#region GegenstandBearbeiten

		/// <summary>
		/// Bearbeiten Eintrag.
		/// <param name="sender">Sender</param>
		/// <param name="e">EventArgs mit Datencontainer</param>
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[EventSubscription("topic://DORVAFEN.Event.GegenstandBearbeiten", ThreadOption.UserInterface)]
		public void OnGegenstandBearbeiten(object sender, DataEventArgs<IEFCommonData> e)
		{
			try
			{
				// The edited item becomes the current entry-mask data. The mask refresh is
				// published before the binding-list refresh, so the views rebind against the new
				// item.
				State["DORVAFEN.State.EFLastenErfassungMaskenDaten"] = e.Data;
				FireRefreshEinzelerfassungMaskenDaten();
				FireRefreshBindingLists();
			}
			catch (Exception exception)
			{
				DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Workflow");
			}
		}

		#endregion

		#region GegenstandDuplizieren

		/// <summary>
		/// Duplizieren Eintrag.
		/// <param name="sender">Sender</param>
		/// <param name="e">Event Argument</param>
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[EventSubscription("topic://DORVAFEN.Event.GegenstandDuplizieren", ThreadOption.UserInterface)]
		public void OnGegenstandDuplizieren(object sender, DataEventArgs<IEFCommonData> e)
		{
			try
			{
				Guard.ArgumentNotNull(e, "e");

				// neuer Datensatz
				var newLasten = EFLastenDaten.CreateCopy(e.Data as EFLastenDaten);
				// The copy is cleared of the source's item id, record-set id and last-saved date,
				// so it does not share the original's identity.
				newLasten.IdGegenstand = -1;
				newLasten.IdRecSet = -1;
				newLasten.DatAenderung = null;

				// Anlegen im Geschäftsobjekt
				TheObjects.Gegenstaende.Add(newLasten);

				// Anlegen in Listenhülle
				EFAllgemeinListenHuelle.GegenstandsListe.Add(newLasten);

				// und selektieren
				FireGegenstandSelektieren(newLasten);
			}
			catch (Exception exception)
			{
				DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Workflow");
			}
		}

		#endregion

		#region GegenstandLoeschen
		/// <summary>
		/// Löschen Eintrag.
		/// <param name="sender">Sender</param>
		/// <param name="e">Argument mit zu löschendem Datenobjekt</param>
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[EventSubscription("topic://DORVAFEN.Event.GegenstandLoeschen", ThreadOption.UserInterface)]
		public void OnGegenstandLoeschen(object sender, DataEventArgs<GegenstandLoeschenEventArgs> e)
		{
			try
			{
				// The item is removed from both collections, but it is deleted in storage only
				// when DeleteInDB is set. For example, an unsaved new item can be dropped from the
				// list without a storage call.
				Guard.ArgumentNotNull(e, "e");
				// Daten

				GegenstandLoeschenEventArgs eventArgs = e.Data;

				// The as cast yields null for an item that is not EFLastenDaten, and the Remove
				// calls then find nothing to remove.
				var gegenstandToDelete = eventArgs.GegenstandToDelete as EFLastenDaten;
				IEFCommonData gegenstandNewPosition = eventArgs.GegenstandNewPosition;

				// im Geschäftsobjekt Löschen
				TheObjects.Gegenstaende.Remove(gegenstandToDelete);

				// aus Listenhülle entfernen
				EFAllgemeinListenHuelle.GegenstandsListe.Remove(gegenstandToDelete);

				// ggf. in DB löschen
				if (eventArgs.DeleteInDB)
				{
					dataHandler.DeleteGegenstand(StartContext, gegenstandToDelete);
				}

				// leeren Datensatz erzeugen, wenn Liste leer ist
				if (EFAllgemeinListenHuelle.GegenstandsListe.Count == 0)
				{
					// When the last item has been removed, a blank item is created and selected so
					// the list is never left empty. Passing null arguments is harmless here
					// because the handler does not read them.
					OnGegenstandNeu(null, null);
				}
				else
				{
					// und selektieren
					FireGegenstandSelektieren(gegenstandNewPosition);
				}
			}
			catch (Exception exception)
			{
				DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Workflow");
			}
		}

		#endregion

		#region Refresh

		/// <summary>
		/// Maskendaten der Einzelerfassung neu laden
		/// </summary>
		[EventPublication("topic://DORVAFEN.Event.RefreshEinzelerfassungMaskenDaten", PublicationScope.Global)]
		public event EventHandler RefreshMaskenDaten;

		/// <summary>
		/// Löst das Neuladen der Maskendaten aus
		/// </summary>
		private void FireRefreshEinzelerfassungMaskenDaten()
		{
			EventHandler handler = RefreshMaskenDaten;
			if (handler != null)
			{
				handler(this, null);
			}
		}

		/// <summary>
		/// Bindinglisten neu laden
		/// </summary>
		[EventPublication("topic://DORVAFEN.Event.RefreshBindingLists", PublicationScope.Global)]
		public event EventHandler RefreshBindingLists;

		/// <summary>
		/// Löst das Neuladen der Bindinglisten aus
		/// </summary>
		private void FireRefreshBindingLists()
		{
			EventHandler handler = RefreshBindingLists;
			if (handler != null)
			{
				handler(this, null);
			}
		}

		#endregion

		#region GegenstandSpeichern

		/// <summary>
		/// Speichern Eintrag.
		/// <param name="sender">Sender</param>
		/// <param name="e">Event Argument</param>
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[EventSubscription("topic://DORVAFEN.Event.GegenstandSpeichern", ThreadOption.UserInterface)]
		public void OnGegenstandSpeichern(object sender, DataEventArgs<IEFCommonData> e)
		{
			try
			{
				// The direct cast throws InvalidCastException for any other item type. The catch
				// below traces that error and shows it to the user.
				dataHandler.WriteGegenstand(StartContext, (EFLastenDaten)e.Data);
			}
			catch (Exception exception)
			{
				DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Workflow");
			}
		}

		#endregion

		/// <summary>
		/// Events, um Auswertung zu erstellen
		/// </summary>
		public void CreateAndShowEFAuswertung()
		{
            // Asks for the report by publishing StarteTask globally with task Auswertung and item
            // kind Lasten, instead of building the report here.
            StartVermoegenTaskAuswertung();
		}

		/// <summary>
		/// Prüfung der Eingaben im Gegenstand
		/// </summary>
		/// <param name="selectedItem">selektierter Gegenstand</param>
		/// <returns>Gibt das Ergebnis der IsValid-Prüfung zurück</returns>
		public DORVAFENValidationResult IsValid(IEFCommonData selectedItem)
		{
			// The as cast hands null to the validation service for items that are not
			// EFLastenDaten.
			return ValidationService.IsValid(selectedItem as EFLastenDaten);
		}

		/// <summary>
		/// Prüfung der Eingaben im Gegenstand
		/// </summary>
		/// <param name="selectedItem">selektierter Gegenstand</param>
		/// <returns>Gibt das Ergebnis der IsDirty-Prüfung zurück</returns>
		public bool IsDirty(IEFCommonData selectedItem)
		{
			// Returns true for every item, so every selected item is reported as changed.
			return true;
		}

		/// <summary>
		/// Konfiguration des Grid der Gegenstände
		/// </summary>
		/// <param name="gridAllgemein">Das gezeigte Grid</param>
		public void ConfigureGridGegenstaendeSpaltenLayout(ExtendedGrid gridAllgemein)
		{
			ConfigureGridLasten.ConfigureLastenGridAllgemeinSpaltenLayout(gridAllgemein);
		}

		/// <summary>
		/// Liefert die Summenwerte
		/// </summary>
		public IDictionary<string, decimal> Summenwerte()
		{
			// Returns a new, empty dictionary each time, so no sum values are supplied for
			// liabilities.
			IDictionary<string, decimal> summen = new Dictionary<string, decimal>();
			return summen;
		}
	}
}
