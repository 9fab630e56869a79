/*
 * Runs the start page as a UI work item. When its run starts it subscribes to the shell
 * workspace's closing and closed events, loads the client's start page data container into the
 * work item state, and creates and shows a single view for that container. A refresh event rereads
 * the counts of starting positions and plan scenarios into the same container. Closing the view by
 * any means other than the system close command publishes StartPageClosing, so subscribers can
 * cancel the close. Once the view is closed, the work item clears global notices, drops its shell
 * subscriptions and terminates itself.
 */
using System;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Presentation;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Workflow;

namespace Torderel.DORVAFEN.Workflow
{
    public sealed class DORVAFENStartPageWorkItem : UIWorkItem
    {
        #region Instanzattribute
        const string StartPageTitle = "Startseite ";

        /// <summary>
        /// Stays null when no shell work item is injected, yet subscribing, showing and activating
        /// all go through it, so those paths need the shell to be present.
        /// </summary>
        readonly IShellWorkspace shellWorkspace;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        readonly ISmartPartManager smartPartManager;
        readonly IApplicationContext applicationContext;
        readonly IERXStartPageDataManager dataManager;
        readonly Srv.Data.IERXDataManager dorvafenDataManager;

        /// <summary>
        /// The handlers are kept in fields so that the delegates added in OnRunStarted are the same
        /// ones removed in OnSmartPartClosed.
        /// </summary>
        readonly EventHandler<WorkspaceEventArgs> onSmartPartClosed;
        readonly EventHandler<WorkspaceCancelEventArgs> onSmartPartClosing;

        /// <summary>
        /// Null until LoadData runs; each LoadData call replaces it with a fresh container for the
        /// client.
        /// </summary>
        private Torderel.DORVAFEN.Srv.Data.Planszenarien.IERXStartPageDataContainer maskenDaten;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        DateTime lastRefreshTime;

        /// <summary>
        /// The one view this work item shows; null before the first ShowData and again after the
        /// view is closed. The shell event handlers use it to pick out their own view among all
        /// smart parts.
        /// </summary>
        ISmartPart runningSmartPart;
        #endregion

        #region Konstruktoren
        [InjectionConstructor]
        public DORVAFENStartPageWorkItem([ServiceDependency] IShellWorkItem shellWorkItem
            , [ServiceDependency]ISmartPartManager smartPartManager
            , [ServiceDependency]Torderel.DORVAFEN.Data.IERXStartPageDataManager dorvafenStartPageDataManager
            , [ServiceDependency]Torderel.DORVAFEN.Srv.Data.IERXDataManager dataManager
            , [ServiceDependency]IApplicationContext applicationContext)
        {
            // The shell work item is optional here; without it shellWorkspace remains null.
            if (shellWorkItem != null)
            {
                this.shellWorkspace = shellWorkItem.Shell;
            }
            this.smartPartManager = smartPartManager;
            this.applicationContext = applicationContext;
            this.dataManager = dorvafenStartPageDataManager;
            this.dorvafenDataManager = dataManager;

            this.onSmartPartClosed = OnSmartPartClosed;
            this.onSmartPartClosing = OnSmartPartClosing;
            this.lastRefreshTime = System.DateTime.Now;
        }

        #endregion

        #region Öffentliche Eigenschaften
        public Torderel.DORVAFEN.Srv.Data.Planszenarien.IERXStartPageDataContainer MaskenDaten
        {
            get { return this.maskenDaten;}
            set { this.maskenDaten = value;}
        }
		/// <summary>
		/// Smartparttitel
		/// </summary>
		public static string SmartPartTitel
		{
			get { return StartPageTitle;}
		}

        /// <summary>
        /// Kennzeichen für geänderte Daten der Startseite
        /// </summary>
		public bool IsDirty
		{
			get 
			{
				// Reads the container without a null check, so this needs LoadData to have run
				// first.
				return this.maskenDaten.DirtyFlag;
			}
		}

        #endregion

        #region Öffentliche Methoden
        /// <summary>
        /// Handled on the UI thread, because the container it updates is the one the view shows.
        /// </summary>
        [EventSubscription("topic://DORVAFEN.Event.RefreshStartPage", ThreadOption.UserInterface)]
        public void OnRefreshStartPage(object sender, EventArgs e)
        {
            try
            {
                // Before LoadData has created the container, a refresh event does nothing.
                if (null != maskenDaten)
                {
                    /// Anzahl Szenarien und Ausgangslagen abrufen
                    int anzahlElemente = this.dorvafenDataManager.ReadAnzahlPlanfaelle(this.applicationContext.InternalClientNumber, Srv.Data.ArtPlanfall.Ausgangslage);
                    // Both counts are read for the same internal client number and differ only in
                    // the plan case kind: Ausgangslage for starting positions and Default for plan
                    // scenarios.
                    maskenDaten.AnzahlAusgangslagen = anzahlElemente;
                    anzahlElemente = this.dorvafenDataManager.ReadAnzahlPlanfaelle(this.applicationContext.InternalClientNumber, Srv.Data.ArtPlanfall.Planszenario);
                    maskenDaten.AnzahlPlanszenarien = anzahlElemente;

                    // Stores a time stamp in the root work item's state. The same key in this work
                    // item's own State holds the view (see ShowData); the two State objects are
                    // separate.
                    this.RootWorkItem.State["DORVAFEN.State.StartPage"] = DateTime.Now;
                    // The container is set back into state so that anything watching this key sees
                    // the updated counts.
                    this.State["DORVAFEN.State.StartPageContent"] = maskenDaten;
                }
            }
            catch (Exception exc)
            {
                // Each handler in this class traces and shows the exception, then rethrows it
                // unchanged.
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
                throw;
            }
        }

        protected override void OnInitialized()
        {
            try
            {
                base.OnInitialized();
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
                throw;
            }
        }

        protected override void OnTerminated()
        {
            try
            {
                // Removes the IContentManager dependency from this work item's services before the
                // base termination runs.
                this.Services.UnregisterDependency(new DependencyResolutionLocatorKey(typeof(IContentManager), null));
                base.OnTerminated();
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
                throw;
            }
        }

        protected override void OnRunStarted()
        {
            try
            {
                base.OnRunStarted();
                // Subscribes only while no view exists, so a second run start after ShowData does
                // not add the handlers twice.
                if (this.runningSmartPart == null)
                {
                    this.shellWorkspace.SmartPartClosed += this.onSmartPartClosed;
                    this.shellWorkspace.SmartPartClosing += this.onSmartPartClosing;
                }
                // Activation comes before loading so that OnActivated has set the service contact
                // data before the view appears.
                this.Activate();
                LoadData();
                ShowData();
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
                throw;
            }
		}

        #region StartPageClosing (Event UIKoordinator: Einsturz der gesamten Anwendung)
        /// <summary>register events, if you want any hear about whats happening</summary>
        [EventPublication("topic://DORVAFEN.Event.Workflow.StartPageClosing", PublicationScope.Descendants)]
        public event EventHandler<System.ComponentModel.CancelEventArgs> StartPageClosing;

        private bool FireStartPageClosing()
        {
            // The event is copied to a local first, so that a subscriber leaving between the null
            // check and the call cannot cause a null invocation.
            EventHandler<System.ComponentModel.CancelEventArgs> startpageClosing = this.StartPageClosing;
            System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
            e.Cancel = false;

            if ( startpageClosing != null )
            {
                startpageClosing(this, e);
            }
            // True when a subscriber set Cancel. Subscribers share one args object, so the last
            // one to set Cancel decides.
            return e.Cancel;
        }
        #endregion

        private void OnSmartPartClosing(
            object sender,
            WorkspaceCancelEventArgs e)
        {
            try
            {
                // Closing events that arrive before a view exists, or that carry no args, are left
                // untouched.
                if ((e == null) || (this.runningSmartPart == null))
                {
                    return;
                }

                // Ignores every smart part in the shell except this work item's own view.
                if (e.SmartPart != this.runningSmartPart.PlatformObject)
                {
                    return;
                }
                /// Bei Systemaufruf erstmal nicht fragen (Befehl "Schiessen" (oben rechts in der Ecke)
                if (e.IsClosingFromSystemCommandClose)
                {
                    // A close through the system command is never cancelled and does not publish
                    // StartPageClosing.
                    e.Cancel = false;
                }
                else
                {
                    /// aktueller Workspace aktivieren (samt evtl. Quasimodalem Fenster)
                    shellWorkspace.Activate(e.SmartPart);
                    /// Anwendung beenden
                    e.Cancel = FireStartPageClosing();
                }
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
                throw;
            }
}

        #region ClearHinweise (Event Uikoordinator: zu löschende globale Meldungen)
        [EventPublication("topic://DORVAFEN.Event.ClearHinweise", PublicationScope.Global)]
        public event EventHandler<EventArgs> ClearHinweise;

        void FireClearHinweiseEvent()
        {
            EventHandler<EventArgs> clearHinweise = this.ClearHinweise;
            if (clearHinweise != null)
            {
                clearHinweise(this, EventArgs.Empty);
            }
        }
        #endregion

        private void OnSmartPartClosed(
            object sender,
            WorkspaceEventArgs e)
        {
            try
            {
                // When no view is recorded, every closed event passes this check; otherwise only
                // this work item's own view gets through.
                if (this.runningSmartPart != null)
                {
                    if (e.SmartPart != this.runningSmartPart.PlatformObject)
                    {
                        return;
                    }
                }

                /// Löschen von Meldungen soll beim Tod der Startseite erfolgen
                FireClearHinweiseEvent();

                // The handlers are removed before Terminate, so the terminated work item gets no
                // further shell events.
                this.shellWorkspace.SmartPartClosed -= this.onSmartPartClosed;
                this.shellWorkspace.SmartPartClosing -= this.onSmartPartClosing;
                this.runningSmartPart = null;
                this.Terminate();
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
                throw;
            }
        }


        private void LoadData()
        {
            // The container comes from the start page data manager for the current internal
            // client; the window title is stored alongside it for the view.
            this.maskenDaten = this.dataManager.CreateDataContainer(applicationContext.InternalClientNumber);
            this.State["DORVAFEN.State.StartPageContent"] = this.maskenDaten;
            this.State["DORVAFEN.State.SmartPartTitel"] = SmartPartTitel;
        }

        public void ShowData()
        {
            if (this.runningSmartPart == null)
            {
                // Created once, with a new GUID as its id, the view type key and this work item as
                // its owner. Later calls only show it again.
                this.runningSmartPart = this.smartPartManager.AddNewSmartPart(Guid.NewGuid().ToString(),
                    "DORVAFEN.Type.StartPageView",
                    this);

                this.State["DORVAFEN.State.StartPage"] = this.runningSmartPart;
            }

            // Runs on every call, so calling ShowData again brings the existing view back into the
            // shell.
            shellWorkspace.Show(this.runningSmartPart);
        }

        protected override void OnActivated()
		{
            try
            {
                base.OnActivated();
                // Sets the service contact data on the root work item each time the start page is
                // activated.
                this.Services.Get<IGuiManager>().SetServiceContactData(this.RootWorkItem, "Startseite");
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
                throw;
            }
		}

        public string UserTempWorkingDirectory
        {
            get
            {
                return this.applicationContext.UserTempWorkingDirectory;
            }
        }

        #endregion
    }
}
