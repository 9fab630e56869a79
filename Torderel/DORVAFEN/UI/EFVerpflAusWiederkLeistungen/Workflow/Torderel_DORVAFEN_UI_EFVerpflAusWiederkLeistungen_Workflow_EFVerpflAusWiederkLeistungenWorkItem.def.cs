/*
 * Runs one work item for recurring-payment obligations. Run stores a copy of the start context,
 * the dialog task and freshly created business objects, then starts the item. OnRunStarted loads
 * the records from the data handler into both TheObjects.Gegenstaende and a list wrapper that is
 * also kept in State. Depending on the task, it either hands that wrapper to a child EFAllgemein
 * work item as a list editor or builds the evaluation, and then terminates. Event handlers on the
 * UI thread add, edit, duplicate, delete and save records, keep both lists in step and publish
 * selection and refresh events back to the editor.
 */
#pragma warning disable 1591, 436, 1573, 109

#define CODE_ANALYSIS

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Torderel.ConfigDB.Interfaces;
using Torderel.Framework.Dataelements;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.Windows.Controls.ExtenderProviders;
using Torderel.Framework.Windows.Forms;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.DORVAFEN.UI.Properties;


namespace Torderel.DORVAFEN.UI.EFVerpflAusWiederkLeistungen.Workflow {
    // Das ist das Eintrittsobjekt aus dem obigen Modul.
    // This is the Entry Object from the module above.
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    [global::Torderel.Framework.WorkItemModel.WorkItemAttribute("DORVAFEN.Workflow.EFVerpflAusWiederkLeistungen")]
    [global::Torderel.DORVAFEN.UI.Properties.UsedImplicitlyAttribute()]
    internal sealed class EFVerpflAusWiederkLeistungenWorkItem : Torderel.DORVAFEN.UI.EFAllgemein.EFBasisWorkItem, Torderel.DORVAFEN.UI.IEFAllgemeinHandler {
        
        #region EntryObject
        #region Fields
        /// <summary>
        /// Datenzugriff für die Verpflichtungen aus wiederkehrenden Leistungen.
        /// </summary>
        private readonly Torderel.DORVAFEN.EFVerpflAusWiederkLeistungen.IEFVerpflAusWiederkLeistungenDataHandler dataHandler;

        /// <summary>
        /// Cached validation service. It stays null until the ValidationService property first
        /// reads it.
        /// </summary>
        private IEFVerpflAusWiederkLeistungenValidation validationService;
        #endregion
        
        #region Constructors
        #endregion
        #region Properties
        /// <summary>
        /// Gets or sets the StartContext.
        /// </summary>
        /// <value>The StartContext.</value>
        private Torderel.DORVAFEN.Basis.WorkContextKeys StartContext {
            // Holds the context copy made in Run. LoadData, the evaluation, saving, deleting and
            // the StarteTask event all read it, so Run must set it before any of them runs.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the DORVAFENTask.
        /// </summary>
        /// <value>The DORVAFENTask.</value>
        private Torderel.DORVAFEN.Basis.Globals.DORVAFENDialogTask DORVAFENTask {
            // Set by Run. OnRunStarted only compares it with TaskErfassung, so every other task
            // value leads to the evaluation path.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the TheObjects.
        /// </summary>
        /// <value>The TheObjects.</value>
        private Torderel.DORVAFEN.EFVerpflAusWiederkLeistungen.IEFVerpflAusWiederkLeistungenBusinessObjects TheObjects {
            // Created in Run. LoadData and the add, duplicate and delete handlers change its
            // Gegenstaende list in the same way as EFAllgemeinListenHuelle.GegenstandsListe, so
            // the two lists hold the same records.
            get;
            set;
        }

        /// <summary>
        /// Wird von der gridAllgemein.Datasource und die Models für die Handhabung der Listendarstellung.
        /// </summary>
        private Torderel.DORVAFEN.EFAllgemein.EFAllgemeinMaskenDaten EFAllgemeinListenHuelle {
            // LoadData replaces this with a new instance each time and stores that same instance
            // in State. The property and the State entry therefore refer to one object until the
            // next reload.
            get;
            set;
        }

        public IEFVerpflAusWiederkLeistungenValidation ValidationService {
            get {
                // The service is resolved from the work item's Services on first access only;
                // later reads return the cached instance.
                if (validationService == null) {
                    validationService = Services.Get<IEFVerpflAusWiederkLeistungenValidation>();
                }
                return validationService;
            }
        }
        #endregion
        
        #region Methods
        
        /// <summary>
        /// Konstruktor des Ursprungzieles
        /// </summary>
        [global::Torderel.Framework.ObjectBuilder.InjectionConstructorAttribute()]
        public EFVerpflAusWiederkLeistungenWorkItem([global::Torderel.Framework.ServiceModel.ServiceDependencyAttribute()] global::Torderel.DORVAFEN.EFVerpflAusWiederkLeistungen.IEFVerpflAusWiederkLeistungenDataHandler dataHandler) {
            // The data handler arrives through constructor injection and is the only path this
            // class uses to read, write and delete records.
            this.dataHandler = dataHandler;
        }
        
        
        
        /// <summary>
        /// Startet die Bearbeitung des Zieles
        /// </summary>
        public void Run(Torderel.DORVAFEN.Basis.WorkContextKeys startContext, Torderel.DORVAFEN.Basis.Globals.DORVAFENDialogTask task) {
            // Guard throws for a null start context before anything is stored, so the fields stay
            // unchanged on that failure.
            global::Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(startContext, "startContext");
            
            // Keeps the object returned by CreateCopy rather than the caller's reference.
            StartContext = global::Torderel.DORVAFEN.Basis.WorkContextKeys.CreateCopy(startContext);
            
            // Stored before Run() below because OnRunStarted decides on it.
            DORVAFENTask = task;
            
            // Initialize all BusinessObjects
            if (BusinessObjectCreator != null) {
                // The business objects are created per run here, before LoadData and the event
                // handlers use TheObjects.
                TheObjects = BusinessObjectCreator.CreateVerpflAusWiederkLeistungenBusinessObject();
            }
            
            // Called only after StartContext, DORVAFENTask and TheObjects are set, because OnRunStarted
            // and LoadData read all three.
            Run();
        }
        #endregion
        #region WorkItemMethodCanRun
        #region OnRunStarted
        protected override void OnRunStarted() {
            base.OnRunStarted();
            // Activation comes before LoadData so that the State entries written there belong to
            // the active item.
            Activate();
            
            // Loads once for both paths. The evaluation path below asks for a second load.
            LoadData();
            
            // Only TaskErfassung opens the list editor; for example, TaskAuswertung goes to the
            // else branch.
            if (DORVAFENTask == global::Torderel.DORVAFEN.Basis.Globals.DORVAFENDialogTask.StarteEF) {
                ShowEFVerpflAusWiederkLeistungen();
            }
            else {
                // Passing true makes the evaluation reload the data and terminate this work item
                // afterwards, so LoadData runs twice on this path.
                CreateAndShowEFAuswertungVerpflAusWiederkLeistungen(true);
            }
        }
        #endregion
        #endregion
        
        
        /// <summary>
        /// Lädt die Daten des Arbeitszieles.
        /// </summary>
        private void LoadData() {
            // Throws when StartContext was never set, that is, when Run(startContext, task) has
            // not been called first.
            global::Torderel.Framework.Diagnostics.Guard.MemberNotNull(StartContext, "StartContext");
            
            // Context setzen für TheObjects
            TheObjects.InitContext(StartContext.CurrentDataPath, StartContext.IdMandantIntern, StartContext.IdPlanfall);
            
            // Daten aus der DB füllen (denn im Idle war keine Datenverbindung)
            TheObjects.Gegenstaende.Clear();
            // Clearing Gegenstaende first means a second LoadData replaces the records instead of
            // appending them a second time.
            var list = dataHandler.FillGegenstandsListe(StartContext, Torderel.DORVAFEN.Basis.Definitions.Lesezweck.FuerOberflaeche);
            
            // Unterklasse erstellen und die Liste übergeben (BindingList<object>)
            EFAllgemeinListenHuelle = new Torderel.DORVAFEN.EFAllgemein.EFAllgemeinMaskenDaten();
            // The typed foreach casts each element, so an element of another type throws
            // InvalidCastException here.
            foreach (Torderel.DORVAFEN.Data.EFVerpflAusWiederkLeistungen.EFVerpflAusWiederkLeistungenDaten entry in list) {
                TheObjects.Gegenstaende.Add(entry);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(entry);
            }
            
            // TheObjects im State hinterlegen zur späteren Verwendung in den anderen Containern (z.B. in Einzelerfassung)
            State["DORVAFEN.State.EFVerpflAusWiederkLeistungenPersonenListe"] = dataHandler.FillPersonenListe(StartContext);
            // The person list, the list wrapper and an empty record are stored under fixed State
            // keys. Other containers, such as the single-record entry, read them by these names.
            State["DORVAFEN.State.EFVerpflAusWiederkLeistungenListeMaskenDaten"] = EFAllgemeinListenHuelle;
            State["DORVAFEN.State.EFLeererGegenstand"] = dataHandler.LeererGegenstand();
        }
        
        /// <summary>
        /// Holt die ganze Liste aller Verpflichtungen aus wiederkehrenden Leistungen zu diesem Datensatz.
        /// </summary>
        private void ShowEFVerpflAusWiederkLeistungen() {
            // Attach to the EFAllgemein.WorkItem, which will call the EFVerpflAusWiederkLeistungen.View
            Torderel.DORVAFEN.UI.EFAllgemein.EFAllgemeinWorkItem efAllgemeinWorkItem;
            // The child work item is registered under this key and shows the shared list editor.
            efAllgemeinWorkItem = WorkItems.AddNew<Torderel.DORVAFEN.UI.EFAllgemein.EFAllgemeinWorkItem>("DORVAFEN.Workflow.EFAllgemein");
            
            // Making a new Erfassung Item for Masken Daten
            State["DORVAFEN.State.EFVerpflAusWiederkLeistungenErfassungMaskenDaten"] = new Torderel.DORVAFEN.Data.EFVerpflAusWiederkLeistungen.EFVerpflAusWiederkLeistungenDaten();
            
            // The irem, which is needed on View
            var efAllgemeinMaskenDaten = State["DORVAFEN.State.EFVerpflAusWiederkLeistungenListeMaskenDaten"] as Torderel.DORVAFEN.EFAllgemein.IEFAllgemeinMaskenDaten;
            
            // Call method "LadeEinzelerfassung" on EFAllgemeinWorkItem and pass data
            efAllgemeinWorkItem.LadeEinzelerfassung(efAllgemeinMaskenDaten, "Verpflichtungen aus wiederkehrenden Leistungen", "DORVAFEN.Type.EFVerpflAusWiederkLeistungenErfassungView", "");
            
            // This work item ends right after handing the list to the child work item.
            Terminate();
        }
        
        /// <summary>
        /// Holt die ganze Liste aller Verpflichtungen aus wiederkehrenden Leistungen zu diesem Datensatz und erstellt die Auswertung.
        /// Ein Neuladen aller Daten ist bei <paramref name="loadDataAndTerminateAfterShow"/> == true notwendig.
        /// </summary>
        private void CreateAndShowEFAuswertungVerpflAusWiederkLeistungen(bool loadDataAndTerminateAfterShow) {
            // With true, the data is reloaded first so the evaluation sees the current database
            // state.
            if (loadDataAndTerminateAfterShow) {
                LoadData();
            }
            // If TheObjects does not implement IEFAuswertungInfoProvider, the as-cast passes null.
            AuswertungErsteller.ErzeugeEFAuswertung(StartContext
                , TheObjects as Torderel.DORVAFEN.Srv.Business.IEFAuswertungInfoProvider);
            
            // The same flag that forced the reload also ends the work item. With false, the item
            // stays alive.
            if (loadDataAndTerminateAfterShow) {
                Terminate();
            }
        }
        
        
        
        /// <summary>
        /// Event, welches die Verbindung zum nachfolgenden Workflow dieser Task 'Auswertung' herstellt und diesen nachfolgend deaktiviert/zerstört.
        /// </summary>
        [global::Torderel.Framework.EventModel.EventPublicationAttribute("topic://DORVAFEN.UI.Event.StartEinzelerfassung", global::Torderel.Framework.EventModel.PublicationScope.Global)]
        public event System.EventHandler<Torderel.DORVAFEN.Basis.EFWorkContextEventArgs> StarteTask;

        /// <summary>
        /// Signalisiert den Start der Auswertung (Task 'Auswertung') für die Verpflichtungen aus wiederkehrenden Leistungen.
        /// </summary>
        private void StartVermoegenTaskAuswertung() {
            // Ereignis zur Signalisierung des Wurzel-WorkItems in 'MainView' aufrufen
            var handler = StarteTask;
            // The event arguments carry the stored start context, with the record kind and the
            // task overwritten so that the receiver starts the evaluation for this kind.
            var efWorkContext = new Torderel.DORVAFEN.Basis.EFWorkContextEventArgs();
            //.. have any data from initial context
            efWorkContext.WorkContext = StartContext;
            //.. overwrite instand fields (special case): c.IdArtEinzelerfassung and c.IdTask with "NewStartTaskEvent"-values
            efWorkContext.IdArtEinzelerfassung = Torderel.DORVAFEN.Basis.Globals.ArtGegenstand.SchenkVerpflichtungenWiederkehrend;
            efWorkContext.IdTask = Torderel.DORVAFEN.Basis.Globals.DORVAFENDialogTask.ErstelleAuswertung;

            // The handler was copied to a local first, so an unsubscribe between the null check
            // and the call cannot cause a NullReferenceException.
            if (handler != null) {
                handler(this, efWorkContext);
            }
        }
        
        /// <summary>
        /// Eventhandler für Ereignis '<see cref="IEFAllgemeinHandler.OnGegenstandNeu"/>'
        /// </summary>
        /// <param name="sender">Objekt, welches den Befehl ausgelöst hat</param>
        /// <param name="e">keine Angaben verfügbar</param>
        /// <remarks>
        /// Funktionalität:
        /// <para>
        /// Erstellt einen neuen Satz im LBO und im BindingList<code>EFAllgemeinListenHuelle.GegenstandsListe</code>.
        /// </para>
        /// </remarks>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [global::Torderel.Framework.EventModel.EventSubscriptionAttribute("topic://DORVAFEN.Event.GegenstandNeu", global::Torderel.Framework.EventModel.ThreadOption.UserInterface)]
        public void OnGegenstandNeu(object sender, System.EventArgs e) {
            try {
                // Neuer Eintrag in das Objektmodell
                Torderel.DORVAFEN.Data.EFVerpflAusWiederkLeistungen.EFVerpflAusWiederkLeistungenDaten neu = new Torderel.DORVAFEN.Data.EFVerpflAusWiederkLeistungen.EFVerpflAusWiederkLeistungenDaten();
                TheObjects.Gegenstaende.Add(neu);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(neu);
                
                // Event, welcher sich für die Selektion (der Gegenstände in der Liste) anmeldet
                FireGegenstandSelektieren(neu);
            }
            catch (global::System.Exception ex) {
                // Any failure is traced and shown instead of being passed back to the event
                // broker.
                Torderel.DORVAFEN.Basis.DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Event, welches die Selektion eines Gegenstandes in der Liste anfordert
        /// </summary>
        [global::Torderel.Framework.EventModel.EventPublicationAttribute("topic://DORVAFEN.Event.GegenstandSelektieren", global::Torderel.Framework.EventModel.PublicationScope.Global)]
        public event System.EventHandler<Torderel.Framework.EventModel.DataEventArgs<Torderel.DORVAFEN.EFAllgemein.IEFCommonData>> GegenstandSelektieren;

        /// <summary>
        /// Richtet den Event aus, der die Selektion des Elementes im grid abschließt
        /// </summary>
        /// <param name="gegenstand">der Gegenstand, der selektiert werden soll</param>
        private void FireGegenstandSelektieren(Torderel.DORVAFEN.EFAllgemein.IEFCommonData gegenstand) {
            var handler = GegenstandSelektieren;

            if (handler != null) {
                // The arguments are built only when someone has subscribed.
                var args = new global::Torderel.Framework.EventModel.DataEventArgs<Torderel.DORVAFEN.EFAllgemein.IEFCommonData>(gegenstand);
                handler(this, args);
            }
        }
        
        /// <summary>
        /// Eventhandler für Ereignis '<see cref="IEFAllgemeinHandler.OnGegenstandBearbeiten"/>'
        /// </summary>
        /// <param name="sender">Objekt, welches den Befehl ausgelöst hat</param>
        /// <param name="e">keine Angaben verfügbar</param>
        /// <remarks>
        /// Funktionalität:
        /// <para>
        /// Setzt die Binding list auf den selektierten Satz.
        /// </para>
        /// Dieser Daten werden später bearbeitet/gespeichert oder verworfen.
        /// </remarks>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [global::Torderel.Framework.EventModel.EventSubscriptionAttribute("topic://DORVAFEN.Event.GegenstandBearbeiten", global::Torderel.Framework.EventModel.ThreadOption.UserInterface)]
        public void OnGegenstandBearbeiten(object sender, Torderel.Framework.EventModel.DataEventArgs<Torderel.DORVAFEN.EFAllgemein.IEFCommonData> e) {
            try {
                // The State entry now refers to the selected record itself, so edits in the form
                // change that list entry directly.
                State["DORVAFEN.State.EFVerpflAusWiederkLeistungenErfassungMaskenDaten"] = e.Data;
                // Fired after State is updated, so subscribers that read the entry-form data see
                // the newly selected record. The binding lists are refreshed after that.
                FireRefreshEinzelerfassungMaskenDaten();
                FireRefreshBindingLists();
            }
            catch (global::System.Exception ex) {
                Torderel.DORVAFEN.Basis.DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }
        
        /// <summary>
        /// Eventhandler für Ereignis '<see cref="IEFAllgemeinHandler.OnGegenstandDuplizieren"/>'
        /// </summary>
        /// <param name="sender">Objekt, welches den Befehl ausgelöst hat</param>
        /// <param name="e">keine Angaben verfügbar</param>
        /// <remarks>
        /// Funktionalität:
        /// <para>
        /// Duplizierung des Objektes im <see cref="EFAllgemeinListenHuelle"/>.
        /// </para>
        /// </remarks>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [global::Torderel.Framework.EventModel.EventSubscriptionAttribute("topic://DORVAFEN.Event.GegenstandDuplizieren", global::Torderel.Framework.EventModel.ThreadOption.UserInterface)]
        public void OnGegenstandDuplizieren(object sender, Torderel.Framework.EventModel.DataEventArgs<Torderel.DORVAFEN.EFAllgemein.IEFCommonData> e) {
            try {
                // Guard throws for null arguments, and the catch below reports that error.
                global::Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(e, "e");
                
                // Neuer Eintrag in das Objektmodell
                Torderel.DORVAFEN.Data.EFVerpflAusWiederkLeistungen.EFVerpflAusWiederkLeistungenDaten gegenstandOriginal = e.Data as Torderel.DORVAFEN.Data.EFVerpflAusWiederkLeistungen.EFVerpflAusWiederkLeistungenDaten;
                // If e.Data is not this record type, the as-cast yields null and that null goes to
                // CreateCopy.
                Torderel.DORVAFEN.Data.EFVerpflAusWiederkLeistungen.EFVerpflAusWiederkLeistungenDaten gegenstand = Torderel.DORVAFEN.Data.EFVerpflAusWiederkLeistungen.EFVerpflAusWiederkLeistungenDaten.CreateCopy(gegenstandOriginal);
                // IdGegenstand and IdRecSet are set to -1 and the change date is cleared, so the
                // copy does not carry the original's ids or save time.
                gegenstand.IdGegenstand = -1;
                gegenstand.IdRecSet = -1;
                gegenstand.DatAenderung = null;
                // The copy goes into both lists and is then selected, just like a new record.
                TheObjects.Gegenstaende.Add(gegenstand);
                EFAllgemeinListenHuelle.GegenstandsListe.Add(gegenstand);
                
                // Event, welcher sich für die Selektion (der Gegenstände in der Liste) anmeldet
                FireGegenstandSelektieren(gegenstand);
            }
            catch (global::System.Exception ex) {
                Torderel.DORVAFEN.Basis.DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Eventhandler für Ereignis '<see cref="IEFAllgemeinHandler.OnGegenstandLoeschen"/>'
        /// </summary>
        /// <param name="sender">Objekt, welches den Befehl ausgelöst hat</param>
        /// <param name="e">die zu löschenden Gegenstände.</param>
        /// <remarks>
        /// Funktionalität:
        /// <para>
        /// Löschung der Objekte im <see cref="EFAllgemeinListenHuelle"/>.
        /// </para>
        /// </remarks>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [global::Torderel.Framework.EventModel.EventSubscriptionAttribute("topic://DORVAFEN.Event.GegenstandLoeschen", global::Torderel.Framework.EventModel.ThreadOption.UserInterface)]
        public void OnGegenstandLoeschen(object sender, Torderel.Framework.EventModel.DataEventArgs<Torderel.DORVAFEN.UI.EFAllgemein.GegenstandLoeschenEventArgs> e) {
            try {
                global::Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(e, "e");
                // Gegenstand, welcher nicht gelöscht wird (aber danach selektiert wird)
                Torderel.DORVAFEN.UI.EFAllgemein.GegenstandLoeschenEventArgs eventData = e.Data;
                // An item of another type becomes null here through the as-cast.
                Torderel.DORVAFEN.Data.EFVerpflAusWiederkLeistungen.EFVerpflAusWiederkLeistungenDaten gegenstand = eventData.GegenstandToDelete as Torderel.DORVAFEN.Data.EFVerpflAusWiederkLeistungen.EFVerpflAusWiederkLeistungenDaten;
                Torderel.DORVAFEN.EFAllgemein.IEFCommonData gegenstandNeuePosition = eventData.GegenstandNewPosition;
                
                // Löschung in Objektmodell
                TheObjects.Gegenstaende.Remove(gegenstand);
                // The record is removed from both in-memory lists before the optional database
                // delete.
                EFAllgemeinListenHuelle.GegenstandsListe.Remove(gegenstand);
                
                // Löschung in der DB
                if (eventData.DeleteInDB) {
                    // The database is touched only when the event asks for it. Otherwise, the
                    // removal stays in memory.
                    dataHandler.DeleteGegenstand(StartContext, gegenstand);
                }
                
                // Wenn kein Gegenstand mehr vorhanden, wird ein neuer Gegenstand angelegt
                if (EFAllgemeinListenHuelle.GegenstandsListe.Count == 0) {
                    // When the last record is gone, OnGegenstandNeu adds and selects a fresh empty
                    // one, so the editor never shows an empty list. Its arguments are unused and
                    // passed as null.
                    OnGegenstandNeu(null, null);
                }
                else {
                    // Event, welcher sich für die Selektion (der Gegenstände in der Liste) anmeldet
                    FireGegenstandSelektieren(gegenstandNeuePosition);
                }
            }
            catch (global::System.Exception ex) {
                Torderel.DORVAFEN.Basis.DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }    
        }
        
        /// <summary>
        /// Event, synchronisiert die Daten im Controller anch der Änderung im IDLE-Zustand
        /// </summary>
        [global::Torderel.Framework.EventModel.EventPublicationAttribute("topic://DORVAFEN.Event.RefreshEinzelerfassungMaskenDaten", global::Torderel.Framework.EventModel.PublicationScope.Global)]
        public event System.EventHandler RefreshMaskenDaten;
        
        /// <summary>
        /// Löst das Ereignis <see cref="RefreshMaskenDaten"/> aus
        /// </summary>
        private void FireRefreshEinzelerfassungMaskenDaten() {
            // The handler is copied locally before the null check; the event is raised with null
            // arguments.
            var handler = RefreshMaskenDaten;

            if (handler != null) {
                handler(this, null);
            }
        }
        
        /// <summary>
        /// Event, synchronisiert die Daten in den DataBindings
        /// </summary>
        [global::Torderel.Framework.EventModel.EventPublicationAttribute("topic://DORVAFEN.Event.RefreshBindingLists", global::Torderel.Framework.EventModel.PublicationScope.Global)]
        public event System.EventHandler RefreshBindingLists;
        
        /// <summary>
        /// Löst das Ereignis <see cref="RefreshBindingLists"/> aus
        /// </summary>
        private void FireRefreshBindingLists() {
            // Same copy-then-call pattern as above, again with null arguments.
            System.EventHandler handler = RefreshBindingLists;

            if (handler != null) {
                handler(this, null);
            }
        }

        /// <summary>
        /// Eventhandler für Ereignis '<see cref="IEFAllgemeinHandler.OnGegenstandSpeichern"/>'
        /// </summary>
        /// <param name="sender">Objekt, welches den Befehl ausgelöst hat</param>
        /// <param name="e">keine Angaben verfügbar</param>
        /// <remarks>
        /// Funktionalität:
        /// <para>
        /// Speichert den übergebenen Gegenstand über den Datenhandler in der DB.
        /// </para>
        /// </remarks>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [global::Torderel.Framework.EventModel.EventSubscriptionAttribute("topic://DORVAFEN.Event.GegenstandSpeichern", global::Torderel.Framework.EventModel.ThreadOption.UserInterface)]
        public void OnGegenstandSpeichern(object sender, Torderel.Framework.EventModel.DataEventArgs<Torderel.DORVAFEN.EFAllgemein.IEFCommonData> e) {
            try {
                // The direct cast throws InvalidCastException for another record type. The catch
                // below traces and shows it, and nothing is written.
                dataHandler.WriteGegenstand(StartContext, (Torderel.DORVAFEN.Data.EFVerpflAusWiederkLeistungen.EFVerpflAusWiederkLeistungenDaten)e.Data);
            }
            catch (global::System.Exception ex) {
                Torderel.DORVAFEN.Basis.DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            }
        }

        /// <summary>
        /// Eventhandler für Ereignis '<see cref="IEFAllgemeinHandler.CreateAndShowEFAuswertung"/>'
        /// </summary>
        /// <remarks>
        /// Funktionalität:
        /// <para>
        /// Setzt die EFAuswertung
        /// </para>
        /// </remarks>
        public void CreateAndShowEFAuswertung() {
            // Signalisiert den Start der Auswertung über das übergeordnete WorkItem
            StartVermoegenTaskAuswertung();
        }
        /// <summary>
        /// Überprüft die Validität der Daten der "ausgewählten Position" inkl. aller ihrer "Hülle/c" Objekte (hier: kommt aber keines vor)
        /// </summary>
        public Torderel.DORVAFEN.Basis.Definitions.DORVAFENValidationResult IsValid(Torderel.DORVAFEN.EFAllgemein.IEFCommonData selectedItem) 
        {
            // The item is cast with as, so a record of another type reaches the validation service
            // as null.
            return ValidationService.IsValid(selectedItem as Torderel.DORVAFEN.Data.EFVerpflAusWiederkLeistungen.EFVerpflAusWiederkLeistungenDaten);
        }

        /// <summary>
        /// Default Rückgabe.
        /// Dirty-Prüfung ist schwierig, da GUI-Gegenstand fehlt.
        /// </summary>
        /// <param name="selectedItem">keine Angaben verfügbar</param>
        /// <returns>Immer wahr (ein Vermögensgegenstand muss ARt gesetzt sein; ansonsten könnte er nicht in die EFListe kommen)</returns>
        public bool IsDirty(Torderel.DORVAFEN.EFAllgemein.IEFCommonData selectedItem) 
        {
            // Always reports the item as changed, whatever item is passed in.
            return true;
        }

        /// <summary>
        /// Konfiguriert die Spaltenauswahl sowie deren Eigenschaften
        /// </summary>
        /// <param name="gridAllgemein"></param>
        public void ConfigureGridGegenstaendeSpaltenLayout(global::Torderel.Framework.Windows.Controls.ExtendedGrid gridAllgemein) {
            // The column layout lives in ConfigureGridVerpflAusWiederkLeistungen; this method only
            // forwards the grid to it.
            ConfigureGridVerpflAusWiederkLeistungen.ConfigureVerpflAusWiederkLeistungenGridAllgemeinSpaltenLayout(gridAllgemein);
        }
        
        /// <summary>
        /// Returns a new, empty dictionary on every call, so no totals are offered for this record
        /// kind.
        /// </summary>
        public System.Collections.Generic.IDictionary<System.String, System.Decimal> Summenwerte() {
			return new System.Collections.Generic.Dictionary<System.String, System.Decimal>();
		}
        #endregion
    }
}
#pragma warning restore 1591, 436, 1573, 109
