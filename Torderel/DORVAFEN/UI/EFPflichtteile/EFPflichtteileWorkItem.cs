/*
 * Runs the capture workflow for compulsory-share items. Run copies the start context, creates the
 * business object and starts the work item. OnRunStarted then loads the items and lists into
 * shared State and either hands them to a child EFAllgemeinWorkItem for single-item capture or
 * builds the evaluation and terminates. Items are held twice, in TheObjects.Gegenstaende and in
 * the wrapper EFAllgemeinListenHuelle, and every new, copy and delete handler changes both lists
 * together. Event subscriptions on the UI thread answer by publishing selection and refresh
 * events, while saving and deleting go through the injected data handler.
 */
namespace Torderel.DORVAFEN.UI.EFPflichtteile
{
   using System;
   using System.ComponentModel;
   using System.Diagnostics.CodeAnalysis;
   using Torderel.DORVAFEN.Basis;
   using Torderel.DORVAFEN.Basis.Definitions;
   using Torderel.DORVAFEN.Basis.Globals;
   using Torderel.DORVAFEN.EFAllgemein;
   using Torderel.DORVAFEN.EFPflichtteile;
   using Torderel.DORVAFEN.Srv.EFPflichtteile;
   using Torderel.DORVAFEN.UI.EFAllgemein;
   using Torderel.DORVAFEN.UI.Properties;
   using Torderel.Framework.Diagnostics;
   using Torderel.Framework.EventModel;
   using Torderel.Framework.ObjectBuilder;
   using Torderel.Framework.ServiceModel;
   using Torderel.Framework.WorkItemModel;
   using Torderel.Framework.Windows.Controls;

   [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
   [WorkItem("DORVAFEN.Workflow.EFPflichtteile")]
   [UsedImplicitly]
   internal sealed class EFPflichtteileWorkItem : EFBasisWorkItem, IEFAllgemeinHandler
   {
      /// <summary>
      /// Injected service that reads the item and person lists and writes and deletes single items;
      /// it is assigned only in the constructor.
      /// </summary>
      private readonly IEFPflichtteileDataHandler dataHandler;
      /// <summary>
      /// Backing field for ValidationService; it stays null until the first access.
      /// </summary>
      private IEFPflichtteileValidation validationService;

      [InjectionConstructor]
      public EFPflichtteileWorkItem(
         [ServiceDependency] IEFPflichtteileDataHandler dataHandler)
      {
         this.dataHandler = dataHandler;
      }

      private WorkContextKeys StartContext
      { get; set; }

      private DORVAFENDialogTask DORVAFENTask
      { get; set; }

      private IEFPflichtteileBusinessObjects TheObjects
      { get; set; }

      private EFAllgemeinMaskenDaten EFAllgemeinListenHuelle
      { get; set; }

      /// <summary>
      /// Resolves the validation service from Services on first access and keeps it, so later calls
      /// skip the lookup.
      /// </summary>
      public IEFPflichtteileValidation ValidationService => this.validationService
         ?? (this.validationService = this.Services.Get<IEFPflichtteileValidation>());

      #region Initialisierung

      public void Run(WorkContextKeys startContext, DORVAFENDialogTask task)
      {
         Guard.ArgumentNotNull(startContext, "startContext");

         // StartContext holds the result of CreateCopy, not the caller's instance; LoadData,
         // saving, deleting and the evaluation all read from it.
         this.StartContext = WorkContextKeys.CreateCopy(startContext);
         this.DORVAFENTask = task;

         // TheObjects is set only here, and LoadData and every item handler dereference it.
         if (this.BusinessObjectCreator != null)
         {
            // wird dynamisch erstellt als rootObject (BusinessInterface, BusinessInterfaceImpl)...
            this.TheObjects = BusinessObjectCreator.CreatePflichtteileBusinessObject();
         }

         // Starting the base work item leads to OnRunStarted, so StartContext, DORVAFENTask and
         // TheObjects must be set before this call.
         this.Run();
      }

      protected override void OnRunStarted()
      {
         base.OnRunStarted();

         this.Activate();
         // Data is loaded before either branch, so on the evaluation path
         // CreateAndShowEFAuswertungPflichtteile(true) loads it a second time.
         this.LoadData();

         // Only EinzelerfassungAnzeigen opens the capture mask; every other task value goes to the
         // evaluation.
         if (this.DORVAFENTask == DORVAFENDialogTask.StarteEF)
         {
            this.ShowEFPflichtteile();
         }
         else
         {
            // Nur Auswertung Pflichtteile (Duplikat der bestehenden Mappe)
            this.CreateAndShowEFAuswertungPflichtteile(true);
         }
      }

      private void LoadData()
      {
         // Stops early when Run has not yet set the context.
         Guard.MemberNotNull(this.StartContext, "StartContext");

         this.TheObjects.InitContext(this.StartContext.CurrentDataPath,
            this.StartContext.IdMandantIntern,
            this.StartContext.IdPlanfall);

         // The business object's list is cleared and refilled so a repeated load doesn't add items
         // twice, while the wrapper is replaced by a new instance.
         this.TheObjects.Gegenstaende.Clear();
         BindingList<object> gegenstaende = this.dataHandler.FillGegenstandsListe(this.StartContext, Lesezweck.FuerOberflaeche);

         this.EFAllgemeinListenHuelle = new EFAllgemeinMaskenDaten();
         // The foreach casts each entry to EFPflichtteileDaten, so an entry of another type throws
         // InvalidCastException.
         foreach (EFPflichtteileDaten gegenstand in gegenstaende)
         {
            this.TheObjects.Gegenstaende.Add(gegenstand);
            this.EFAllgemeinListenHuelle.GegenstandsListe.Add(gegenstand);
         }

         this.State["DORVAFEN.State.EFPflichtteilePersonenListe"] = this.dataHandler.FillPersonenListe(this.StartContext);
         // ShowEFPflichtteile reads the wrapper back from this key; it is the same instance the
         // event handlers later add to and remove from.
         this.State["DORVAFEN.State.EFPflichtteileListeMaskenDaten"] = this.EFAllgemeinListenHuelle;
         this.State["DORVAFEN.State.EFLeererGegenstand"] = this.dataHandler.LeererGegenstand();
      }

      private void ShowEFPflichtteile()
      {
         // Creates the child work item that runs the shared single-capture mask for this item
         // type.
         EFAllgemeinWorkItem eFAllgemeinWI = this.WorkItems.AddNew<EFAllgemeinWorkItem>("DORVAFEN.Workflow.EFAllgemein");
         // The entry view takes its controller from that work item and does not create one.
         eFAllgemeinWI.Items.AddNew<EFPflichtteileErfassungController>();
         // The mask starts with an empty record until OnGegenstandBearbeiten stores a selected
         // item under this key.
         this.State["DORVAFEN.State.EFPflichtteileErfassungMaskenDaten"] = new EFPflichtteileDaten();

         IEFAllgemeinMaskenDaten listMenskDaten = this.State["DORVAFEN.State.EFPflichtteileListeMaskenDaten"]
            as IEFAllgemeinMaskenDaten;

         eFAllgemeinWI.LadeEinzelerfassung(listMenskDaten
            , "Pflichtteile"
            , "DORVAFEN.Type.EFPflichtteileErfassungView"
            , string.Empty
         );

         this.Terminate();
      }

      #endregion Initialisierung

      #region Auswertung

      /// <summary>
      /// When the flag is true, data is reloaded first and the work item terminates afterwards;
      /// OnRunStarted always passes true.
      /// </summary>
      private void CreateAndShowEFAuswertungPflichtteile(bool loadDataAndTerminateAfterShow)
      {
         // when this is called from the WorkItem Controller, the data is not loaded and invalid
         if (loadDataAndTerminateAfterShow)
         {
            this.LoadData();
         }

         // TheObjects is cast with as, so null is passed if it does not implement
         // IEFAuswertungInfoProvider.
         this.AuswertungErsteller.ErzeugeEFAuswertung(this.StartContext, this.TheObjects as Torderel.DORVAFEN.Srv.Business.IEFAuswertungInfoProvider);

         // and terminate the task if this has been done here
         if (loadDataAndTerminateAfterShow)
         {
            this.Terminate();
         }
      }

      [EventPublication("topic://DORVAFEN.UI.Event.StartEinzelerfassung", PublicationScope.Global)]
      public event EventHandler<EFWorkContextEventArgs> StarteTask;

      /// <summary>
      /// Requests the evaluation by publishing a global start event with item type Pflichtteile and
      /// task AuswertungAnzeigen instead of building it here; it is reached through
      /// CreateAndShowEFAuswertung.
      /// </summary>
      private void StartVermoegenTaskAuswertung()
      {
         // Copying the delegate to a local makes the null check and the call use the same value.
         EventHandler<EFWorkContextEventArgs> eventHandler = this.StarteTask;
         EFWorkContextEventArgs eventArgs = new EFWorkContextEventArgs();

         eventArgs.WorkContext = this.StartContext;
         eventArgs.IdArtEinzelerfassung = ArtGegenstand.Pflichtteile;
         eventArgs.IdTask = DORVAFENDialogTask.ErstelleAuswertung;

         if (eventHandler != null)
         {
            eventHandler(this, eventArgs);
         }
      }

      #endregion Auswertung

      #region Event Subscriptions

      [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
      [EventSubscription("topic://DORVAFEN.Event.GegenstandNeu", ThreadOption.UserInterface)]
      public void OnGegenstandNeu(object sender, EventArgs e)
      {
         try
         {
            // The blank item is added to both lists so they stay in step, then it is published for
            // selection.
            EFPflichtteileDaten newGegenstand = new EFPflichtteileDaten();
            this.TheObjects.Gegenstaende.Add(newGegenstand);
            this.EFAllgemeinListenHuelle.GegenstandsListe.Add(newGegenstand);
            this.FireGegenstandSelektieren(newGegenstand);
         }
         catch (Exception ex)
         {
            // Errors are traced and shown instead of being thrown back to the event broker that
            // called this handler.
            DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
         }
      }

      [EventPublication("topic://DORVAFEN.Event.GegenstandSelektieren", PublicationScope.Global)]
      public event EventHandler<DataEventArgs<IEFCommonData>> GegenstandSelektieren;

      private void FireGegenstandSelektieren(IEFCommonData gegenstand)
      {
         EventHandler<DataEventArgs<IEFCommonData>> eventHandler = this.GegenstandSelektieren;

         if (eventHandler != null)
         {
            DataEventArgs<IEFCommonData> eventArgs = new DataEventArgs<IEFCommonData>(gegenstand);
            eventHandler(this, eventArgs);
         }
      }

      [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
      [EventSubscription("topic://DORVAFEN.Event.GegenstandBearbeiten", ThreadOption.UserInterface)]
      public void OnGegenstandBearbeiten(object sender, DataEventArgs<IEFCommonData> e)
      {
         try
         {
            // Makes the received item the current mask data, then asks the mask and the bound
            // lists to reload.
            this.State["DORVAFEN.State.EFPflichtteileErfassungMaskenDaten"] = e.Data;
            this.FireRefreshEinzelerfassungMaskenDaten();
            this.FireRefreshBindingLists();
         }
         catch (Exception ex)
         {
            DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
         }
      }

      [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
      [EventSubscription("topic://DORVAFEN.Event.GegenstandDuplizieren", ThreadOption.UserInterface)]
      public void OnGegenstandDuplizieren(object sender, DataEventArgs<IEFCommonData> e)
      {
         try
         {
            Guard.ArgumentNotNull(e, "e");

            EFPflichtteileDaten duplicate = EFPflichtteileDaten.CreateCopy(e.Data as EFPflichtteileDaten);

            // The copy gets -1 ids and no change date, so it does not keep the source's database
            // identity or save time.
            duplicate.IdGegenstand = -1;
            duplicate.IdRecSet = -1;
            duplicate.DatAenderung = null;

            this.TheObjects.Gegenstaende.Add(duplicate);
            this.EFAllgemeinListenHuelle.GegenstandsListe.Add(duplicate);

            this.FireGegenstandSelektieren(duplicate);
         }
         catch (Exception ex)
         {
            DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
         }
      }

      [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
      [EventSubscription("topic://DORVAFEN.Event.GegenstandLoeschen", ThreadOption.UserInterface)]
      public void OnGegenstandLoeschen(object sender, DataEventArgs<GegenstandLoeschenEventArgs> e)
      {
         try
         {
            Guard.ArgumentNotNull(e, "e");

            GegenstandLoeschenEventArgs loeschenEventArgs = e.Data;

            EFPflichtteileDaten gegenstandToDelete = loeschenEventArgs.GegenstandToDelete as EFPflichtteileDaten;
            IEFCommonData newGegenstand = loeschenEventArgs.GegenstandNewPosition;

            this.TheObjects.Gegenstaende.Remove(gegenstandToDelete);
            this.EFAllgemeinListenHuelle.GegenstandsListe.Remove(gegenstandToDelete);

            // The item always leaves both in-memory lists; the database delete runs only when the
            // event args request it.
            if (loeschenEventArgs.DeleteInDB)
            {
               this.dataHandler.DeleteGegenstand(this.StartContext, gegenstandToDelete);
            }

            // An empty list would leave nothing to select, so a new blank item is created through
            // OnGegenstandNeu; otherwise the item the sender named for the new position is
            // selected.
            if (this.EFAllgemeinListenHuelle.GegenstandsListe.Count == 0)
            {
               this.OnGegenstandNeu(null, null);
            }
            else
            {
               this.FireGegenstandSelektieren(newGegenstand);
            }
         }
         catch (Exception ex)
         {
            DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
         }
      }

      [EventPublication("topic://DORVAFEN.Event.RefreshEinzelerfassungMaskenDaten", PublicationScope.Global)]
      public event EventHandler RefreshMaskenDaten;

      private void FireRefreshEinzelerfassungMaskenDaten()
      {
         EventHandler eventHandler = this.RefreshMaskenDaten;

         if (eventHandler != null)
         {
            // Null is passed as event args, so subscribers cannot read data from them.
            eventHandler(this, null);
         }
      }

      [EventPublication("topic://DORVAFEN.Event.RefreshBindingLists", PublicationScope.Global)]
      public event EventHandler RefreshBindingLists;

      private void FireRefreshBindingLists()
      {
         EventHandler eventHandler = this.RefreshBindingLists;

         if (eventHandler != null)
         {
            eventHandler(this, null);
         }
      }

      [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
      [EventSubscription("topic://DORVAFEN.Event.GegenstandSpeichern", ThreadOption.UserInterface)]
         public void OnGegenstandSpeichern(object sender, DataEventArgs<IEFCommonData> e)
      {
         try
         {
            // The direct cast throws InvalidCastException for any other payload type, and the
            // catch below traces and shows it.
            this.dataHandler.WriteGegenstand(this.StartContext, (EFPflichtteileDaten)e.Data);
         }
         catch (Exception ex)
         {
            DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
         }
      }

      #endregion Event Subscriptions

      #region IEFAllgemeinHandler Members

      public void CreateAndShowEFAuswertung()
      {
         this.StartVermoegenTaskAuswertung();
      }

      public DORVAFENValidationResult IsValid(IEFCommonData selectedItem)
      {
         // An item that is not EFPflichtteileDaten turns into null through the as cast before it
         // reaches the validation service.
         return this.ValidationService.IsValid(selectedItem as EFPflichtteileDaten);
      }

      public bool IsDirty(IEFCommonData selectedItem)
      {
         // Always reports the item as changed, whatever its content.
         return true;
      }

      public void ConfigureGridGegenstaendeSpaltenLayout(ExtendedGrid gridAllgemein)
      {
         ConfigureGridPflichtteile.ConfigurePflichtteileGridAllgemeinSpaltenLayout(gridAllgemein);
      }

      public System.Collections.Generic.IDictionary<string, decimal> Summenwerte()
      {
         // Returns an empty dictionary, so callers get no sum entries for this item type.
         System.Collections.Generic.IDictionary<string, decimal> summenDict = new System.Collections.Generic.Dictionary<string, decimal>();

         return summenDict;
      }

      #endregion IEFAllgemeinHandler Members
   }
}
