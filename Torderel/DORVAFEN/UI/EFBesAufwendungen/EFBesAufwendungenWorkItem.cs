/*
 * Manages one planning scenario's BesAufwendungen entries. Run copies the start context and, if a
 * business object can be created, starts the work item. OnRunStarted then loads the saved entries
 * and either opens the entry list or builds the evaluation report. The loaded entries are held
 * both in TheObjects.Gegenstaende and in the list wrapper stored in State, and the new, copy and
 * delete handlers change both together. The editing screens reach this class only through event
 * topics, and saving and deleting go through the data handler to the database.
 */
namespace Torderel.DORVAFEN.UI.EFBesAufwendungen
{
  #region Using Directives
  using System;
  using System.Diagnostics.CodeAnalysis;
  using Torderel.Framework.Diagnostics;
  using Torderel.Framework.EventModel;
  using Torderel.Framework.ObjectBuilder;
  using Torderel.Framework.ServiceModel;
  using Torderel.Framework.WorkItemModel;
  using Torderel.Framework.Windows.Controls;
  using Torderel.DORVAFEN.Basis;
  using Torderel.DORVAFEN.Basis.Definitions;
  using Torderel.DORVAFEN.Basis.Globals;
  using Torderel.DORVAFEN.EFAllgemein;
  using Torderel.DORVAFEN.EFBesAufwendungen;
  using Torderel.DORVAFEN.Srv.Business;
  using Torderel.DORVAFEN.Srv.EFBesAufwendungen;
  using Torderel.DORVAFEN.UI.EFAllgemein;
  using Torderel.DORVAFEN.UI.Properties;

  #endregion Using Directives

  /// <summary>
  /// Work item registered under the workflow name in the attribute. It implements the handler
  /// interface so the shared EFAllgemein screens can validate entries, lay out the grid and start
  /// the evaluation through it.
  /// </summary>
  [SuppressMessage ( "Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses" )]
  [WorkItem ( "DORVAFEN.Workflow.EFBesAufwendungen" )]
  [UsedImplicitly]
  /// <summary>
  /// RPSEF.140:Ermittlung Besondere Aufwendungen
  /// </summary>
  internal sealed class EFBesAufwendungenWorkItem : EFBasisWorkItem, IEFAllgemeinHandler
  {
    #region Private Fields
    /// <summary>
    /// Injected through the constructor. It reads the entry list and the empty template record, and
    /// it writes and deletes entries.
    /// </summary>
    private readonly IEFBesAufwendungenDataHandler dataHandler;
    /// <summary>
    /// Backing field for ValidationService. It stays null until the property is first read.
    /// </summary>
    private IEFBesAufwendungenValidation validationService;
    #endregion Private Fields

    /// <summary>
    /// Set only in Run, from WorkContextKeys.CreateCopy of the caller's context. LoadData and every
    /// database call read the data path, Mandant and Planfall from it.
    /// </summary>
    private WorkContextKeys StartContext
    {
      get;
      set;
    }

    /// <summary>
    /// Chooses the branch in OnRunStarted: EFVermoegen opens the entry screens, and any other value
    /// produces the report.
    /// </summary>
    private DORVAFENDialogTask DORVAFENTask
    {
      get;
      set;
    }

    /// <summary>
    /// Business object whose Gegenstaende collection must list the same records as
    /// EFAllgemeinListenHuelle.GegenstandsListe.
    /// </summary>
    private IEFBesAufwendungenBusinessObjects TheObjects
    {
      get;
      set;
    }

    /// <summary>
    /// Rebuilt by each LoadData and stored in State under the list key. Add and remove handlers
    /// keep it in step with TheObjects.Gegenstaende.
    /// </summary>
    private EFAllgemeinMaskenDaten EFAllgemeinListenHuelle
    {
      get;
      set;
    }

    /// <summary>
    /// ValidationService
    /// </summary>
    public IEFBesAufwendungenValidation ValidationService
    {
      get
      {
        // Resolved from the work item's Services on first use and then reused.
        if ( validationService == null )
        {
          validationService = Services.Get<IEFBesAufwendungenValidation> ();
        }

        return validationService;
      }
    }

    #region Constructors

    [InjectionConstructor]
    public EFBesAufwendungenWorkItem ( [ServiceDependency]IEFBesAufwendungenDataHandler dataHandler )
    {
      this.dataHandler = dataHandler;
    }

    #endregion Constructors
    #region Public Methods

    /// <summary>
    /// StartContext, DORVAFENTask and TheObjects must all be set before Run() starts the work item,
    /// because OnRunStarted reads them.
    /// </summary>
    public void Run ( WorkContextKeys startContext, DORVAFENDialogTask task )
    {
      Guard.ArgumentNotNull ( startContext, "startContext" );

      StartContext = WorkContextKeys.CreateCopy ( startContext );
      DORVAFENTask = task;

      // Run() sits inside this block, so without a BusinessObjectCreator the work item is never
      // started and nothing is loaded or shown.
      if ( BusinessObjectCreator != null )
      {
        TheObjects = BusinessObjectCreator.CreateBesAufwendungenBusinessObject ();
        Run ();
      }
    }
    #endregion Public Methods

    #region Overrides of WorkItem

    protected override void OnRunStarted ()
    {
      base.OnRunStarted ();

      // The data is loaded before branching, so both the entry list and the report see the current
      // database state.
      Activate ();

      // Model bzw. Businessobjekte laden
      LoadData ();
      if ( DORVAFENTask == DORVAFENDialogTask.StarteEF )
      {
        ShowEFBesAufwendungen ();
      }
      else
      {
        // Leads to a second LoadData inside the report method, followed by Terminate.
        CreateAndShowEFAuswertungBesAufwendungen ( true );
      }
    }
    #endregion

    #region Out modules

    /// <summary>
    /// Erzeugen und Anzeigen der Auswertung der Besonderen Aufwendungen
    /// </summary>
    /// <param name="loadDataAndTerminateAfterShow"></param>
    private void CreateAndShowEFAuswertungBesAufwendungen ( bool loadDataAndTerminateAfterShow )
    {
      // Runs on every call whatever the flag says; the flag only decides whether the work item
      // ends after the report. Called from OnRunStarted, this means the data is loaded twice.
      LoadData ();

      // TheObjects is passed through an as-cast, so a business object without
      // IEFAuswertungInfoProvider reaches the report builder as null.
      AuswertungErsteller.ErzeugeEFAuswertung ( StartContext, TheObjects as IEFAuswertungInfoProvider );
      if ( loadDataAndTerminateAfterShow )
      {
        Terminate ();
      }
    }

    /// <summary>
    /// Hands editing over to a child EFAllgemein work item. An empty record is seeded under the
    /// entry key, and the child receives the list wrapper stored by LoadData together with the
    /// caption and the view type. This work item then terminates.
    /// </summary>
    private void ShowEFBesAufwendungen ()
    {

      //1. Gegenstand erzeugen
      var theAllgemeinWI = WorkItems.AddNew<EFAllgemeinWorkItem> ( "DORVAFEN.Workflow.EFAllgemein" );

      //Start-Objekt im State abgelegen (zur Synchronisation)
      State[ "DORVAFEN.State.EFBesAufwendungenErfassungMaskenDaten" ] = new EFBesAufwendungenDaten ();

      // Only filled once LoadData has run. Otherwise the as-cast yields null.
      var haendListeHuelle = State[ "DORVAFEN.State.EFBesAufwendungenListeMaskenDaten" ] as IEFAllgemeinMaskenDaten;

      theAllgemeinWI.LadeEinzelerfassung ( haendListeHuelle, "Besondere Aufwendungen", "DORVAFEN.Type.EFBesAufwendungenErfassungView", "" );
      // Ends this work item right after the hand-off, so the child hosts the editing that follows.
      Terminate ();
    }

    /// <summary>
    /// Lädt die Daten, sowohl für die Gegenstände wie auch für das Auswertungsobjekt, und initialisiert das Datamodell und Businessmodell	
    /// </summary>
    [SuppressMessage ( "Microsoft.Performance", "CA1822:MarkMembersAsStatic" )]
    private void LoadData ()
    {
      // StartContext must already be set by Run. The steps are: bind the business object to the
      // context, empty its collection, read the entries, and copy each one into both lists.
      Guard.MemberNotNull ( StartContext, "StartContext" );

      // Mit den aktuellen Kontextdaten die Businessobjekte durch die SQL-Server übergeben
      TheObjects.InitContext ( StartContext.CurrentDataPath, StartContext.IdMandantIntern, StartContext.IdPlanfall );

      // Die bisherigen Gegenstände sowie das Auswertungsobjekt aufnehmen
      TheObjects.Gegenstaende.Clear ();
      // No person id is passed, only the context and the purpose FuerOberflaeche.
      var anderAbfrageListe = dataHandler.FillGegenstandsListe ( StartContext, Lesezweck.FuerOberflaeche );

      EFAllgemeinListenHuelle = new EFAllgemeinMaskenDaten ();
      // Each element is cast to EFBesAufwendungenDaten, so an element of another type throws
      // InvalidCastException.
      foreach ( EFBesAufwendungenDaten gegenstand in anderAbfrageListe )
      {
        TheObjects.Gegenstaende.Add ( gegenstand );
        EFAllgemeinListenHuelle.GegenstandsListe.Add ( gegenstand );
      }

      //Update der Datenhülle für State
      State[ "DORVAFEN.State.EFBesAufwendungenListeMaskenDaten" ] = EFAllgemeinListenHuelle;

      // Hier: Model Daten an bestehendes Businessmodel übergeben
      var leerGegenstand = dataHandler.LeererGegenstand ();
      // This key is shared: the Hinzurechnungen work item stores its own template under the same
      // name.
      State[ "DORVAFEN.State.EFLeererGegenstand" ] = leerGegenstand;
    }
    #endregion

    #region EventReceiver

    /// <summary>
    /// Event wird ausgelöst, wenn der Benutzer in der Gegenstandsbearbeitung im Fenster "EFAllgemein" oder ein Benutzer im Menü den Auswertungs-Menüpunkt klickt.
    /// </summary>
    [EventPublication ( "topic://DORVAFEN.UI.Event.StartEinzelerfassung", PublicationScope.Global )]
    public event EventHandler<EFWorkContextEventArgs> StarteTask;

    /// <summary>
    /// Asks subscribers to start an Auswertung task for the BetrieblicheBVV kind with the current
    /// context. The local copy of the delegate keeps the null check and the call on the same
    /// handler list.
    /// </summary>
    private void StartVermoegenTaskAuswertung ()
    {
      var handler = StarteTask;

      var args = new EFWorkContextEventArgs
      {
        WorkContext = StartContext,
        IdArtEinzelerfassung = ArtGegenstand.BesAufwendungen,
        IdTask = DORVAFENDialogTask.ErstelleAuswertung
      };

      if ( handler != null )
      {
        handler ( this, args );
      }

    }

    /// <summary>
    /// Handler, der das Event "Neuer Zuwendungsgegenstand" erhält.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    [SuppressMessage ( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" )]
    [EventSubscription ( "topic://DORVAFEN.Event.GegenstandNeu", ThreadOption.Publisher )]
    public void OnGegenstandNeu ( object sender, EventArgs e )
    {
      // Also called with null arguments from OnGegenstandLoeschen when the list becomes empty. The
      // empty record is added to both lists and then selected.
      try
      {
        // Masken auf Anfangsstatus setzen, zur Übernahme neuer Einträge
        var haendErfassung = new EFBesAufwendungenDaten ();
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
    [EventPublication ( "topic://DORVAFEN.Event.GegenstandSelektieren", PublicationScope.Global )]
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
        // The chosen record is stored under the entry key before the refresh events fire, so
        // subscribers reload the mask from it.
        State[ "DORVAFEN.State.EFBesAufwendungenErfassungMaskenDaten" ] = e.Data;
        FireRefreshEinzelerfassungMaskenDaten ();
        FireRefreshBindingLists ();
      }
      catch ( Exception exp )
      {
        DORVAFENExceptionHandler.TraceAndShowException ( exp, "Torderel.DORVAFEN.Workflow" );
        // After the error is shown, it is thrown again to whoever published the edit event.
        throw;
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
        // The copy takes its field values from the selected record. Its identifiers are set to -1
        // and its change date is cleared, and it is then added to both lists and selected.
        Guard.ArgumentNotNull ( e, "e" );

        //Geändertes zu duplizierendes Objekt der Huelle
        var haendErfassungDuplizieren = EFBesAufwendungenDaten.CreateCopy ( e.Data as EFBesAufwendungenDaten );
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
        // The record is always removed from both local lists. The database row is deleted only
        // when the event's DeleteInDB flag is set. After removal, an empty list triggers a new
        // empty record; otherwise GegenstandNewPosition is selected. For example, deleting the
        // only entry leaves a count of 0, so OnGegenstandNeu adds one blank record.
        Guard.ArgumentNotNull ( e, "e" );
        var eventArgs = e.Data;
        var haendErfassungLoeschen = eventArgs.GegenstandToDelete as EFBesAufwendungenDaten;
        var newPos = eventArgs.GegenstandNewPosition;

        // Im lokalen Datenobjekt löschen
        TheObjects.Gegenstaende.Remove ( haendErfassungLoeschen );
        // The local removal happens before the database delete, so if DeleteGegenstand throws, the
        // record is already gone from both lists.
        EFAllgemeinListenHuelle.GegenstandsListe.Remove ( haendErfassungLoeschen );


        // In der Datenbank löschen, nur nach Möglichkeit nicht für beschenkte Personen
        if ( eventArgs.DeleteInDB )
          dataHandler.DeleteGegenstand ( StartContext, haendErfassungLoeschen );


        // Fehlersituation: Die letzte Zuwendung wurde gelöscht. Statt Liste nun leere Erfassungsseite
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
    /// Raised with null EventArgs so subscribers reload the entry mask from State.
    /// </summary>
    [EventPublication ( "topic://DORVAFEN.Event.RefreshEinzelerfassungMaskenDaten", PublicationScope.Global )]
    public event EventHandler RefreshMaskenDaten;

    private void FireRefreshEinzelerfassungMaskenDaten ()
    {
      var handler = RefreshMaskenDaten;
      if ( handler != null )
        handler ( this, null );
    }

    /// <summary>
    /// Raised with null EventArgs after the mask refresh during an edit.
    /// </summary>
    [EventPublication ( "topic://DORVAFEN.Event.RefreshBindingLists", PublicationScope.Global )]
    public event EventHandler RefreshBindingLists;

    private void FireRefreshBindingLists ()
    {
      var handler = RefreshBindingLists;
      if ( handler != null )
        handler ( this, null );
    }

    /// <summary>
    /// Handler, der das Event "Gegenstand speichern" erhält
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    [SuppressMessage ( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" )]
    [EventSubscription ( "topic://DORVAFEN.Event.GegenstandSpeichern", ThreadOption.Publisher )]
    public void OnGegenstandSpeichern ( object sender, DataEventArgs<IEFCommonData> e )
    {
      // The explicit cast throws InvalidCastException for any other record type. The catch below
      // shows the error, and nothing is written.
      try
      {
        // Gegenstand an den Server leiten, um ihn in der Datenbank zu speichern
        dataHandler.WriteGegenstand ( StartContext, (EFBesAufwendungenDaten)e.Data );
      }
      catch ( Exception exp )
      {
        DORVAFENExceptionHandler.TraceAndShowException ( exp, "Torderel.DORVAFEN.Workflow" );
      }
    }
    #endregion EventReceiver

    /// <summary>
    /// Builds no report itself. It publishes StarteTask with the Auswertung task.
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
      // The as-cast passes null to the validator for a record of another type.
      return ValidationService.IsValid ( selectedItem as EFBesAufwendungenDaten);
    }

    /// <summary>
    /// Leaves the grid's columns exactly as the caller set them up.
    /// </summary>
    public void ConfigureGridGegenstaendeSpaltenLayout ( ExtendedGrid gridAllgemein )
    {
    }

    /// <summary>
    /// Reports every record as changed, whatever it contains.
    /// </summary>
    public bool IsDirty ( IEFCommonData selectedItem )
    {
      return true;
    }

    /// <summary>
    /// Returns a new empty dictionary on every call, so no sums are shown for this module.
    /// </summary>
    public System.Collections.Generic.IDictionary<string, decimal> Summenwerte () => new System.Collections.Generic.Dictionary<string, decimal> ();
  }
}
