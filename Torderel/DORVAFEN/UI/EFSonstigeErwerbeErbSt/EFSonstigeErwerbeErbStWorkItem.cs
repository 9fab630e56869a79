/*
 * Runs the "other acquisitions" workflow. Run stores a copy of the start context and creates the
 * business object. When the work item starts, it loads all items into two lists: the business
 * object's list and a list wrapper kept in shared state. It then either hands the entry screen to
 * a general single-entry work item or produces an evaluation, and terminates. After that it reacts
 * to published events for new, edit, copy, delete and save; every add, copy or delete changes both
 * lists and then announces which item is selected next.
 */
#define CODE_ANALYSIS

namespace Torderel.DORVAFEN.UI.EFSonstigeErwerbeErbSt
{
   using System;
   using System.Diagnostics.CodeAnalysis;
   using Torderel.DORVAFEN.Basis;
   using Torderel.DORVAFEN.Basis.Definitions;
   using Torderel.DORVAFEN.Basis.Globals;
   using Torderel.DORVAFEN.EFAllgemein;
   using Torderel.DORVAFEN.EFSonstigeErwerbeErbSt;
   using Torderel.DORVAFEN.Srv.Business;
   using Torderel.DORVAFEN.Srv.EFSonstigeErwerbeErbSt;
   using IEFSonstigeErwerbeErbStBusinessObjects = Torderel.DORVAFEN.Srv.EFSonstigeErwerbeErbSt.IEFSonstigeErwerbeErbStBusinessObjects;
   using Torderel.DORVAFEN.Srv.Interface;
   using Torderel.DORVAFEN.UI.EFAllgemein;
   using Torderel.DORVAFEN.UI.Properties;
   using Torderel.Framework.Diagnostics;
   using Torderel.Framework.EventModel;
   using Torderel.Framework.ObjectBuilder;
   using Torderel.Framework.ServiceModel;
   using Torderel.Framework.WorkItemModel;

   /// <summary>
   /// Sonstige Erwerbe
   /// </summary>
   [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
   [WorkItem("DORVAFEN.Workflow.EFSonstigeErwerbeErbSt")]
   [UsedImplicitly]
   internal sealed class EFSonstigeErwerbeErbStWorkItem : EFBasisWorkItem, IEFAllgemeinHandler
   {
      /// <summary>
      /// Injected data handler. It supplies the item list and the empty template, and it writes and
      /// deletes single items using the start context.
      /// </summary>
      private readonly IEFSonstigeErwerbeErbStDataHandler dataHandler;

      [InjectionConstructor]
      public EFSonstigeErwerbeErbStWorkItem([ServiceDependency] IEFSonstigeErwerbeErbStDataHandler dataHandler)
      {
         this.dataHandler = dataHandler;
      }

      /// <summary>
      /// Holds the Gegenstaende list that LoadData and the event handlers use directly, so Run must
      /// have created it before any of them runs.
      /// </summary>
      private IEFSonstigeErwerbeErbStBusinessObjects TheObjects { get; set; }
      /// <summary>
      /// Copy of the caller's context. Its data path, client id and plan id drive loading, saving,
      /// deleting and evaluation.
      /// </summary>
      private WorkContextKeys StartContext { get; set; }
      private DORVAFENDialogTask DORVAFENTask { get; set; }
      /// <summary>
      /// Wrapper whose GegenstandsListe holds the same item instances as TheObjects.Gegenstaende.
      /// The same wrapper instance is stored in state, so views see the list changes.
      /// </summary>
      private EFAllgemeinMaskenDaten EFAllgemeinListenHuelle { get; set; }

      #region Service

      private IEFSonstigeErwerbeErbStValidation validationService;

      /// <summary>
      /// Resolved from the work item's services on first access and cached in the field for later
      /// calls.
      /// </summary>
      public IEFSonstigeErwerbeErbStValidation ValidationService
      {
         get
         {
            if (this.validationService == null)
            {
               this.validationService = this.Services.Get<IEFSonstigeErwerbeErbStValidation>();
            }
            return this.validationService;
         }
      }

      #endregion Service

      #region Start

      /// <summary>
      /// StartContext and DORVAFENTask are set before base.Run because OnRunStarted reads both. The
      /// caller's context is not kept; the result of CreateCopy is stored instead.
      /// </summary>
      public void Run(WorkContextKeys startContext, DORVAFENDialogTask task)
      {
         Guard.ArgumentNotNull(startContext, "startContext");

         this.StartContext = WorkContextKeys.CreateCopy(startContext);
         this.DORVAFENTask = task;

         if (this.BusinessObjectCreator != null)
         {
            this.TheObjects = this.BusinessObjectCreator.CreateSonstigeErwerbeErbStBusinessObject();
         }

         base.Run();
      }

      /// <summary>
      /// Chooses the path by DORVAFENTask: EFEingabe opens the entry screen, and any other task runs the
      /// evaluation.
      /// </summary>
      protected override void OnRunStarted()
      {
         base.OnRunStarted();

         this.Activate();
         // Loading comes before showing because the entry screen reads the list wrapper from
         // state.
         this.LoadData();

         if (this.DORVAFENTask == DORVAFENDialogTask.StarteEF)
         {
            this.ShowEFSonstigeErwerbeErbSt();
         }
         else
         {
            // Passing true makes the evaluation path call LoadData a second time and terminate
            // this work item afterwards.
            this.CreateAndShowEFAuswertungSonstigeErwerbeErbSt(true);
         }
      }

      /// <summary>
      /// lädt alle vorhandenen Gegenstände (Vermögen) und es wird in den Zustand des WI eingefügt
      /// </summary>
      private void LoadData()
      {
         Guard.ArgumentNotNull(this.StartContext, "StartContext");

         // The context must be set on the business object before the list is refilled.
         this.TheObjects.InitContext(
            this.StartContext.CurrentDataPath,
            this.StartContext.IdMandantIntern,
            this.StartContext.IdPlanfall);

         // Liste zurücksetzen
         this.TheObjects.Gegenstaende.Clear();

         // Reads the stored items for the start context with purpose Daten.
         var gegenstandsliste = this.dataHandler.FillGegenstandsListe(this.StartContext, Lesezweck.FuerOberflaeche);

         // A fresh wrapper is created on every load, so the state entry set below is replaced
         // rather than extended.
         this.EFAllgemeinListenHuelle = new EFAllgemeinMaskenDaten();

         // gefüllte Liste in ein neues Objekt schreiben, damit die Änderungen am Inhalt von den Views erkannt werden können.
         foreach (EFSonstigeErwerbeErbStDaten tmp in gegenstandsliste)
         {
            this.TheObjects.Gegenstaende.Add(tmp);
            // The same instance goes into both lists, so an edit made through either list is
            // visible in the other.
            this.EFAllgemeinListenHuelle.GegenstandsListe.Add(tmp);
         }

         this.State[Globals.StateKeys.EFSonstigeErwerbeErbStListeMaskenDaten] = this.EFAllgemeinListenHuelle;
         // Stores the handler's empty item for views that need a blank template.
         this.State[Globals.StateKeys.EFLeererGegenstand] = this.dataHandler.LeererGegenstand();
      }
      #endregion Start

      private void ShowEFSonstigeErwerbeErbSt()
      {
         // Creates the general single-entry work item as a child, then passes it the list, the
         // caption and the entry view id.
         EFAllgemeinWorkItem workitemEFAllgemein =
            this.WorkItems.AddNew<EFAllgemeinWorkItem>(Globals.WorkItemKeys.EFAllgemein);

         // Seeds the entry state with a blank record, so the entry view has data before any item
         // is selected.
         this.State[Globals.StateKeys.EFSonstigeErwerbeErbStErfassungMaskenDaten] = new EFSonstigeErwerbeErbStDaten();

         // The as-cast yields null if the state entry is missing or is not a list wrapper.
         IEFAllgemeinMaskenDaten listenDaten = this.State[Globals.StateKeys.EFSonstigeErwerbeErbStListeMaskenDaten] as IEFAllgemeinMaskenDaten;

         workitemEFAllgemein.LadeEinzelerfassung(
            listenDaten,
            "Sonstige Erwerbe (außer begünstigte Nießbrauchsrechte an Personengesellschaften)",
            Globals.TypeCatalogKeys.EFSonstigeErwerbeErbStErfassungView,
            String.Empty);

         // This work item terminates right after handing over the entry screen.
         this.Terminate();
      }

      #region Auswertung

      /// <summary>
      /// One flag controls both reloading and terminating; OnRunStarted passes true.
      /// </summary>
      private void CreateAndShowEFAuswertungSonstigeErwerbeErbSt(bool loadDataAndTerminateAfterShow)
      {
         if (loadDataAndTerminateAfterShow)
         {
            LoadData();
         }

         // TheObjects is passed through an as-cast, so the evaluation receives null if the
         // business object is not an IEFAuswertungInfoProvider.
         this.AuswertungErsteller.ErzeugeEFAuswertung(this.StartContext, this.TheObjects as IEFAuswertungInfoProvider);

         if (loadDataAndTerminateAfterShow)
         {
            this.Terminate();
         }
      }
      #endregion Auswertung

      #region StartVermoegenTask

      /// <summary>
      /// Event, mit dem die Auswertung in die PlugIns gestartet wird.
      /// </summary>
      [EventPublication("topic://DORVAFEN.UI.Event.StartEinzelerfassung", PublicationScope.Global)]
      public event EventHandler<EFWorkContextEventArgs> StarteTask;

      private void StartVermoegenTaskAuswertung()
      {
         // The handler is copied to a local before the null check, so an unsubscribe between the
         // check and the call cannot leave a null delegate.
         EventHandler<EFWorkContextEventArgs> handler = this.StarteTask;
         EFWorkContextEventArgs args = new EFWorkContextEventArgs();
         args.WorkContext = this.StartContext;
         // The arguments mark the request as an evaluation of other-acquisition items for the
         // current context.
         args.IdArtEinzelerfassung = ArtGegenstand.ErbSonstigerErwerb;
         args.IdTask = DORVAFENDialogTask.ErstelleAuswertung;
         
         if (handler != null)
         {
            handler(this, args);
         }
      }
      #endregion StartVermoegenTask

      #region EventSubscription

      /// <summary>
      /// Erzeugt einen leeren Gegenstand
      /// </summary>
      [EventSubscription("topic://DORVAFEN.Event.GegenstandNeu", ThreadOption.UserInterface)]
      [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
      public void OnGegenstandNeu(object sender, EventArgs e)
      {
         // Adds a blank item to both lists and selects it. Exceptions are traced and shown instead
         // of being passed back to the event broker. OnGegenstandLoeschen also calls this method
         // directly with null sender and args.
         try
         {
            EFSonstigeErwerbeErbStDaten newGegenstand = new EFSonstigeErwerbeErbStDaten();
            this.TheObjects.Gegenstaende.Add(newGegenstand);
            this.EFAllgemeinListenHuelle.GegenstandsListe.Add(newGegenstand);
            this.FireGegenstandSelektieren(newGegenstand);
         }
         catch (Exception ex)
         {
            DORVAFENExceptionHandler.TraceAndShowException(ex, Globals.TraceCategories.Workflow);
         }
      }

      #region GegenstandSelektieren

      [EventPublication("topic://DORVAFEN.Event.GegenstandSelektieren", PublicationScope.Global)]
      public event EventHandler<Torderel.Framework.EventModel.DataEventArgs<IEFCommonData>> GegenstandSelektieren;

      private void FireGegenstandSelektieren(IEFCommonData gegenstand)
      {
         // Does nothing when no one subscribes.
         EventHandler<DataEventArgs<IEFCommonData>> handler = this.GegenstandSelektieren;
         if (handler != null)
         {
            DataEventArgs<IEFCommonData> args = new DataEventArgs<IEFCommonData>(gegenstand);
            handler(this, args);
         }
      }

      #endregion GegenstandSelektieren

      /// <summary>
      /// Überträgt einen ausgewählten Gegenstand in den ID State. Hierdruch können alle Klassen, die von DORVAFENEinzelerfassungscontroller
      /// ableiten, die Werte automatisch aktualisieren.
      /// </summary>
      [EventSubscription("topic://DORVAFEN.Event.GegenstandBearbeiten", ThreadOption.UserInterface)]
      [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
      public void OnGegenstandBearbeiten(object sender, DataEventArgs<IEFCommonData> e)
      {
         try
         {
            // The selected record becomes the entry state. The mask data is refreshed before the
            // binding lists so that the controllers read the new record.
            this.State[Globals.StateKeys.EFSonstigeErwerbeErbStErfassungMaskenDaten] = e.Data;
            this.FireRefreshEinzelerfassungMaskenDaten();
            this.FireRefreshBindingLists();
         }
         catch (Exception ex)
         {
            DORVAFENExceptionHandler.TraceAndShowException(ex, Globals.TraceCategories.Workflow);
         }
      }

      /// <summary>
      /// Dupliziert einen ausgewählten Gegenstand in den ID State. Hierdruch können alle Klassen, die von DORVAFENEinzelerfassungscontroller
      /// ableiten, die Werte automatisch aktualisieren.
      /// </summary>
      [EventSubscription("topic://DORVAFEN.Event.GegenstandDuplizieren", ThreadOption.UserInterface)]
      [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
      public void OnGegenstandDuplizieren(object sender, DataEventArgs<IEFCommonData> e)
      {
         try
         {
            // Throws for null args, but the throw is caught below and shown like any other error.
            Guard.ArgumentNotNull(e, "e");

            var gegenstand = e.Data as EFSonstigeErwerbeErbStDaten;

            var gegenstandNew = EFSonstigeErwerbeErbStDaten.CreateCopy(gegenstand);
            // The copy gets reset ids and no change date, so it does not carry the original's
            // identity.
            gegenstandNew.IdGegenstand = -1;
            gegenstandNew.IdRecSet = -1;
            gegenstandNew.DatAenderung = null;

            // The copy is added to both lists and then selected, just like a new item.
            this.TheObjects.Gegenstaende.Add(gegenstandNew);
            this.EFAllgemeinListenHuelle.GegenstandsListe.Add(gegenstandNew);

            this.FireGegenstandSelektieren(gegenstandNew);
         }
         catch (Exception ex)
         {
            DORVAFENExceptionHandler.TraceAndShowException(ex, Globals.TraceCategories.Workflow);
         }
      }

      /// <summary>
      /// Löscht einen ausgewählten Gegenstand.
      /// </summary>
      [EventSubscription("topic://DORVAFEN.Event.GegenstandLoeschen", ThreadOption.UserInterface)]
      [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
      public void OnGegenstandLoeschen(object sender, DataEventArgs<GegenstandLoeschenEventArgs> e)
      {
         try
         {
            Guard.ArgumentNotNull(e, "e");

            GegenstandLoeschenEventArgs dataEventArgs = e.Data;

            EFSonstigeErwerbeErbStDaten dataToDelete = dataEventArgs.GegenstandToDelete as EFSonstigeErwerbeErbStDaten;
            IEFCommonData newSelectedItem = dataEventArgs.GegenstandNewPosition;

            // The item always leaves both lists; it is removed from the database only when
            // DeleteInDB is set.
            this.TheObjects.Gegenstaende.Remove(dataToDelete);
            this.EFAllgemeinListenHuelle.GegenstandsListe.Remove(dataToDelete);

            if (dataEventArgs.DeleteInDB)
            {
               this.dataHandler.DeleteGegenstand(this.StartContext, dataToDelete);
            }

            // The list never stays empty after a delete. For example, deleting the only item
            // leaves a count of 0, so a new blank item is added and selected; otherwise the item
            // the sender named as the next position is selected.
            if (this.EFAllgemeinListenHuelle.GegenstandsListe.Count == 0)
            {
               // Alle Gegenstände gelöscht, stelle einen neuen leeren Gegenstand als selektiert
               this.OnGegenstandNeu(null, null);
            }
            else
            {
               //Anzeige des nächsten Gegenstandes
               this.FireGegenstandSelektieren(newSelectedItem);
            }
         }
         catch (Exception ex)
         {
            DORVAFENExceptionHandler.TraceAndShowException(ex, Globals.TraceCategories.Workflow);
         }
      }

      #region RefreshBindingLists

      [EventPublication("topic://DORVAFEN.Event.RefreshBindingLists", PublicationScope.Global)]
      public event EventHandler RefreshBindingLists;

      private void FireRefreshBindingLists()
      {
         EventHandler handler = this.RefreshBindingLists;
         if (handler != null)
         {
            // Subscribers receive null EventArgs.
            handler(this, null);
         }
      }

      #endregion RefreshBindingLists

      #region RefreshMaskenDaten

      [EventPublication("topic://DORVAFEN.Event.RefreshEinzelerfassungMaskenDaten", PublicationScope.Global)]
      public event EventHandler RefreshMaskenDaten;

      private void FireRefreshEinzelerfassungMaskenDaten()
      {
         EventHandler handler = this.RefreshMaskenDaten;
         if (handler != null)
         {
            // Subscribers receive null EventArgs.
            handler(this, null);
         }
      }

      #endregion RefreshMaskenDaten

      /// <summary>
      /// Speichert den ausgewählten Gegenstand
      /// </summary>
      [EventSubscription("topic://DORVAFEN.Event.GegenstandSpeichern", ThreadOption.UserInterface)]
      [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
      public void OnGegenstandSpeichern(object sender, DataEventArgs<IEFCommonData> e)
      {
		  try
		  {
			// A direct cast rather than as, so data of another type throws, and the exception is
			// traced and shown below.
			this.dataHandler.WriteGegenstand(this.StartContext, (EFSonstigeErwerbeErbStDaten)e.Data);
		  }
		  catch (Exception ex)
		  {
				DORVAFENExceptionHandler.TraceAndShowException(ex, Globals.TraceCategories.Workflow);
         }
      }
      #endregion EventSubscription

      public void CreateAndShowEFAuswertung()
      {
         // Evaluation is requested through the global StarteTask event rather than run here.
         this.StartVermoegenTaskAuswertung();
      }

      public DORVAFENValidationResult IsValid(IEFCommonData selectedItem)
      {
         // The as-cast passes null to the validation service if the item is of another type.
         return ValidationService.IsValid(selectedItem as EFSonstigeErwerbeErbStDaten);
      }

      public bool IsDirty(IEFCommonData selectedItem)
      {
         // Reports every item as changed, whatever the argument.
         return true;
      }

      public void ConfigureGridGegenstaendeSpaltenLayout(Torderel.Framework.Windows.Controls.ExtendedGrid gridAllgemein)
      {
         ConfigureGridSonstigeErwerbeErbSt.ConfigureSonstigeErwerbeErbStGridAllgemeinSpaltenLayout(gridAllgemein);
      }

      #region IEFAllgemeinHandler Members

      public System.Collections.Generic.IDictionary<string, decimal> Summenwerte()
      {
         // Returns a new empty dictionary on each call; this workflow provides no totals.
         return new System.Collections.Generic.Dictionary<string, decimal>();
      }

      #endregion
   }
}
