/*
 * Drives the capital-receivables workflow: Run stores the start context and the requested task,
 * and when the run starts OnRunStarted activates the work item, loads all entries and then either
 * opens the entry dialog or builds the evaluation report. LoadData fills two lists with the same
 * entry objects, the business object's Gegenstaende and the list wrapper kept in State, and the
 * event handlers in the other partial files must keep both in step. State is also how the entry
 * screen gets its data, because the current entry sits under
 * EFKapitalforderungenErfassungMaskenDaten. Both paths end by terminating the work item.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.EFKapitalforderungen;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.EFKapitalforderungen;
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.UI.EFKapitalforderungen
{
   /// <summary>
   /// Workflow zur Unterstützung der Einzelerfassung Kapitalforderungen
   /// </summary>
   [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
   internal sealed partial class EFKapitalforderungenWorkItem : UI.EFAllgemein.EFBasisWorkItem, IEFAllgemeinHandler
   {

      #region private Felder
      /// <summary>
      /// DataHandler für Zugriff auf die Datenbank
      /// </summary>
      private readonly IEFKapitalforderungenDataHandler dataHandler;

      /// <summary>
      /// ValidationService für die Prüfungen
      /// </summary>
      private IEFKapitalforderungenValidation validationService;

      /// <summary>
      /// Hält den initialen Eingabe-Kontext.
      /// </summary>
      private WorkContextKeys StartContext { get; set; }

      /// <summary>
      /// Welcher Task in der Anwendung wurde ausgewählt.
      /// </summary>
      private DORVAFENDialogTask DORVAFENTask { get; set; }

      #endregion

      #region private Eigenschaften
      /// <summary>
      /// Businessobjekt des Anwendungsfalls.
      /// </summary>
      private IEFKapitalforderungenBusinessObjects TheObjects { get; set; }

      private EFAllgemeinMaskenDaten EFAllgemeinListenHuelle { get; set; }
      #endregion

      /// <summary>
      /// Fetched from Services on first access and cached in the field, so later calls reuse the
      /// same validation instance.
      /// </summary>
      public IEFKapitalforderungenValidation ValidationService
      {
         get
         {
            if (validationService == null)
               validationService = Services.Get<IEFKapitalforderungenValidation>();
            return validationService;
         }
      }

      /// <summary>
      /// Default Constructor</summary>
      [InjectionConstructor]
      public EFKapitalforderungenWorkItem([ServiceDependency] IEFKapitalforderungenDataHandler dataHandler)
      {
         this.dataHandler = dataHandler;
      }

      /// <summary>
      /// startContext must not be null; StartContext and DORVAFENTask are set before Run() because
      /// OnRunStarted and LoadData read them once the run starts.
      /// </summary>
      public void Run(WorkContextKeys startContext, DORVAFENDialogTask task)
      {
         Guard.ArgumentNotNull(startContext, "startContext");

         StartContext = WorkContextKeys.CreateCopy(startContext);
         DORVAFENTask = task;

         // Business-Komponente des Anwendungsfalls erzeugen
         if (BusinessObjectCreator != null)
            TheObjects = BusinessObjectCreator.CreateKapitalforderungenBusinessObject();

         Run();
      }

      protected override void OnRunStarted()
      {
         base.OnRunStarted();

         // WorkItem aktivieren
         Activate();

         // Daten laden
         LoadData();

         // Only ShowDialog opens the entry dialog; any other task value falls to the default label
         // and shows the evaluation.
         switch (DORVAFENTask)
         {
            case DORVAFEN.Basis.Globals.DORVAFENDialogTask.StarteEF:
               ShowEFDialogKapitalforderungen();
               break;
            default:
            case DORVAFEN.Basis.Globals.DORVAFENDialogTask.ErstelleAuswertung:
               // Passing true makes the report path call LoadData once more and terminate the work
               // item after the report is built.
               CreateAndShowEFAuswertungKapitalforderungen(true);
               break;
         }
      }

      /// <summary>
      /// Daten laden
      /// </summary>
      private void LoadData()
      {
         // Requires Run to have set StartContext; the business context is initialised from its
         // CurrentDataPath, IdMandantIntern and IdPlanfall before Gegenstaende is emptied and
         // refilled.
         Guard.MemberNotNull(StartContext, "StartContext");

         TheObjects.InitContext(StartContext.CurrentDataPath, StartContext.IdMandantIntern, StartContext.IdPlanfall);

         // Hier erfolgt mal vorübergehend ein InitContext, da die Stammdaten bereits einen stateful BusinessContext mitbringen
         TheObjects.Gegenstaende.Clear();

         // Gegenstände laden
         BindingList<object> gegenstandsListe = dataHandler.FillGegenstandsListe(StartContext, Lesezweck.FuerOberflaeche);

         EFAllgemeinListenHuelle = new EFAllgemeinMaskenDaten();

         // Each element is cast to EFKapitalforderungenDaten, so an element of another type throws
         // InvalidCastException. The same object goes into both lists, so an edit made through one
         // list is seen through the other.
         foreach (EFKapitalforderungenDaten efGegenstand in gegenstandsListe)
         {
            TheObjects.Gegenstaende.Add(efGegenstand);
            EFAllgemeinListenHuelle.GegenstandsListe.Add(efGegenstand);
         }

         // ShowEFDialogKapitalforderungen reads the wrapper back from this key and hands it to the
         // dialog.
         State[Globals.StateKeys.EFKapitalforderungenListeMaskenDaten] = EFAllgemeinListenHuelle;

         // Einen leeren Gegenstand im State speichern.
         State[Globals.StateKeys.EFLeererGegenstand] = dataHandler.LeererGegenstand();
      }

      /// <summary>
      /// Anzeigen des Dialog (Kompakt)
      /// </summary>
      private void ShowEFDialogKapitalforderungen()
      {
         // Creates a child EFAllgemeinWorkItem under a fixed name. Before the screen loads, a
         // fresh EFKapitalforderungenDaten is stored as the current entry, which the entry
         // controller's MaskenDaten reads from its parent's State, and the list wrapper plus the
         // view type are passed to LadeEinzelerfassung.
         EFAllgemeinWorkItem efallgemeinWorkItem = WorkItems.AddNew<EFAllgemeinWorkItem>("DORVAFEN.Workflow.EFAllgemein");

         // Vorbelegen mit Defaultwerten
         State[Globals.StateKeys.EFKapitalforderungenErfassungMaskenDaten] = new EFKapitalforderungenDaten();

         // Form anzeigen und Daten einsammeln
         IEFAllgemeinMaskenDaten maskenDaten = State[Globals.StateKeys.EFKapitalforderungenListeMaskenDaten] as IEFAllgemeinMaskenDaten;

         efallgemeinWorkItem.LadeEinzelerfassung(maskenDaten, Globals.DialogTitle.EFKapitalforderungen, Globals.TypeCatalogKeys.EFKapitalforderungenErfassungView, "");

         // The work item terminates as soon as LadeEinzelerfassung returns.
         Terminate();
      }

      /// <summary>
      /// Aufbereiten der Results für die Ausgabe
      /// </summary>
      private void CreateAndShowEFAuswertungKapitalforderungen(bool loadDataAndTerminateAfterShow)
      {
         // With false, the report is built from data already loaded and the work item keeps
         // running.
         if (loadDataAndTerminateAfterShow)
            LoadData();

         // Form anzeigen und Daten einsammeln
         AuswertungErsteller.ErzeugeEFAuswertung(StartContext, TheObjects as IEFAuswertungInfoProvider);

         if (loadDataAndTerminateAfterShow)
            Terminate();
      }
   }
}
