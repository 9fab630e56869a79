/*
 * Acts as the application's shell work item. It receives the shell window through
 * IShellWorkItem.Run. When its run starts, it creates the action context, starts the help and
 * QuotenPersonen child work items and fills the status bar with the signed-in user's name. Unless
 * the application runs silently, it then refreshes menus and activates itself. Activation
 * publishes the action context to the action manager. While the shell is open, the idle service's
 * heartbeat drives repeated action status queries. Shell focus changes toggle the action source
 * host, and closing the shell drops the action manager and stops the idle service.
 */
#region using

using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Remoting;
using System.Windows.Forms;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Presentation;
using Torderel.Framework.ActionModel;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.Events.PresentationModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Utility;
using Torderel.Framework.WorkItemModel;

#endregion

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// This is the main work item. It controls the main tasks of the application.
    /// </summary>
    [WorkItem( typeof( IShellWorkItem ) )]
    public sealed class MainWorkItem : UIWorkItem, IShellWorkItem
    {

        #region Fields

        private readonly IPresentationManager presentationManager;

        /// <summary>
        /// Created in OnRunStarted and published in OnActivated. The Activate call at the end of
        /// OnRunStarted comes after creation, so the context published on that path is set.
        /// </summary>
        private MainActionContext actionContext;
        private IShellWorkspace shellWorkspace;
        /// <summary>
        /// Set to null when the shell closes, so the heartbeat handler stops querying action
        /// status.
        /// </summary>
        private IActionManager actionManager;

        [SuppressMessage( "Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields" )]
        private readonly IApplicationContext applicationContext;
        private readonly IMessageService messageService;
        private INukoManager nukoManager;
        private readonly IGuiManager guiManager;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MainWorkItem"/> class.
        /// </summary>
        /// <param name="presentationManager">The presentation manager.</param>
        [InjectionConstructor]
        public MainWorkItem( [ServiceDependency] IPresentationManager presentationManager,
                              [ServiceDependency] IActionManager actionManager,
                              [ServiceDependency] INukoManager nukoManager,
            [ServiceDependency] IApplicationContext applicationContext,
            [ServiceDependency] IMessageService messageService,
            [ServiceDependency] IGuiManager guiManager )
        {
            this.presentationManager = presentationManager;
            this.actionManager = actionManager;
            this.nukoManager = nukoManager;

            this.applicationContext = applicationContext;
            this.messageService = messageService;
            this.guiManager = guiManager;
        }

        #endregion

        #region Event Publications

        /// <summary>
        /// Event publication to activate the given action context
        /// </summary>
        [EventPublication( "topic://IActionManager/ActivateActionContext" )]
        public event EventHandler<ActionContextEventArgs> ActivateActionContext;

        #endregion

        #region Event Subscriptions

        #region Shell Workspace Event Subscriptions

        /// <summary>
        /// Executes when the shell workspace is shown.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Torderel.Framework.PresentationModel.Workspaces.WorkspaceEventArgs"/> instance containing the event data.</param>
        [ShellWorkspace.OnShown]
        public void OnShellWorkspaceShown( object sender, WorkspaceEventArgs e )
        {
            // Queries action status once on show. The idle service is given an interval of 250 and
            // enabled only if it is not running yet, so an already running service keeps its
            // settings; a null service is skipped.
            try
            {
                // initial status every event
                actionManager.QueryStatus();
                var service = Services.Get<IApplicationIdleService>( false );
                if ( service != null )
                {
                    if ( !service.Enabled )
                    {
                        service.IdleInterval = 250;
                        service.Enabled = true;
                    }
                }
            }
            catch ( Exception ex )
            {
                DORVAFENExceptionHandler.TraceAndShowException( ex, "Torderel.DORVAFEN.Workflow" );
                // Like every handler here, traces the error and then rethrows it.
                throw;
            }
        }

        /// <summary>
        /// Were occured while shell window gets the focus
        /// </summary>
        [ShellWorkspace.OnActivated]
        public void OnShellWorkspaceActivated( Object sender, WorkspaceEventArgs e )
        {
            try
            {
                // Only an IShellWorkspace sender with an action source host is marked active; any
                // other sender is ignored.
                var workspace = sender as IShellWorkspace;
                if ( ( workspace != null ) && ( workspace.ActionSourceHost != null ) )
                {
                    workspace.ActionSourceHost.IsActive = true;
                }
            }
            catch ( Exception ex )
            {
                DORVAFENExceptionHandler.TraceAndShowException( ex, "Torderel.DORVAFEN.Workflow" );
                throw;
            }
        }

        /// <summary>
        /// Were occured when shell window loose the focus 
        /// </summary>
        [ShellWorkspace.OnDeactivated]
        public void OnShellWorkspaceDeactivated( Object sender, WorkspaceEventArgs e )
        {
            try
            {
                // Mirror of the activated handler, clearing IsActive on the same host.
                var workspace = sender as IShellWorkspace;
                if ( ( workspace != null ) && ( workspace.ActionSourceHost != null ) )
                {
                    workspace.ActionSourceHost.IsActive = false;
                }
            }
            catch ( Exception ex )
            {
                DORVAFENExceptionHandler.TraceAndShowException( ex, "Torderel.DORVAFEN.Workflow" );
                throw;
            }
        }

        /// <summary>
        /// Wird ausgeloest, wenn der Shell-Workspace geschlossen wird.
        /// </summary>
        [ShellWorkspace.OnClosed]
        public void OnShellWorkspaceClosed( Object sender, WorkspaceEventArgs e )
        {
            // Only the shell stored by IShellWorkItem.Run triggers the teardown; closing any other
            // workspace has no effect here.
            try
            {
                // Shell workspace closes and deactivates triggers
                if ( sender == shellWorkspace )
                {
                    // From here on, OnApplicationHeartbeat skips QueryStatus, even if another
                    // heartbeat arrives before the idle service is disabled.
                    actionManager = null;
                    // stop the application idle service when closing the quoteneditor
                    var service = Services.Get<IApplicationIdleService>( false );
                    // Disabled only if the service exists and is currently running.
                    if ( ( service != null ) && ( service.Enabled ) )
                    {
                        service.Enabled = false;
                    }
                }
            }
            catch ( Exception ex )
            {
                DORVAFENExceptionHandler.TraceAndShowException( ex, "Torderel.DORVAFEN.Workflow" );
                throw;
            }
        }

        /// <summary>
        /// Occurs when the application tells here it is not busy anymore.
        /// </summary>
        [ApplicationIdleTimer.OnHeartbeat( ThreadOption.Main )]
        public void OnApplicationHeartbeat( object sender, IdleTimerEventArgs e )
        {
            try
            {
                // Null once the shell has closed.
                if ( actionManager != null )
                {
                    actionManager.QueryStatus();
                }
            }
            catch ( Exception )
            {
                throw;
            }
        }
        #endregion
        #endregion

        #region Overrides

        /// <summary>
        /// Called when when the work item is activated. Publishes MainActionContext.
        /// </summary>
        protected override void OnActivated()
        {
            try
            {
                base.OnActivated();

                // Without a subscriber, nothing is published. If activation happens before
                // OnRunStarted has created the context, a null context is published.
                if ( ActivateActionContext != null )
                {
                    ActivateActionContext( this, new ActionContextEventArgs( actionContext ) );

                }
            }
            catch ( Exception ex )
            {
                DORVAFENExceptionHandler.TraceAndShowException( ex, "Torderel.DORVAFEN.Workflow" );
                throw;
            }
        }

        /// <summary>
        /// Called when the work item is initialized.
        /// </summary>
        protected override void OnInitialized()
        {
            try
            {
                base.OnInitialized();

            }
            catch ( Exception ex )
            {
                DORVAFENExceptionHandler.TraceAndShowException( ex, "Torderel.DORVAFEN.Workflow" );
                throw;
            }
        }

        /// <summary>
        /// Called when [run started].
        /// </summary>
        [SuppressMessage( "Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId = "ex" )]
        protected override void OnRunStarted()
        {
            try
            {
                base.OnRunStarted();

                if ( !IsNukoOk() )
                {
                    // muss vor Exit stehen, sonst keine Dialoganzeige !
                    messageService.ShowModal( "Torderel.DORVAFEN.Messages.00005" );
                    Application.Exit();
                }

                // Create the action context
                actionContext = Items.AddNew<MainActionContext>();

                // contexhelp hinzufuegen
                WorkItems.AddNew<HelpWorkItem>().Run();
                // Refreshes presentations once the help work item is running, and again near the
                // end when not silent.
                presentationManager.UpdatePresentations();

                // StatusBar fuellen (ohne Returncode)

                guiManager.SetStatusBar( RootWorkItem, shellWorkspace, nukoManager.NukoUserFirstName, nukoManager.NukoUserLastName, "" );

                guiManager.HideToolWindowsDataQualityPanel();

                // The child work item is added under the id QPX.WorkItem.QuotenPersonen and run
                // immediately, before the start info is closed.
                WorkItems.AddNew<QuotenPersonenWorkItem>("QPX.WorkItem.QuotenPersonen").Run();

                // startinfo schliessen
                LadeHinweis.CloseStartInfo();

                // In silent mode, menus are not refreshed again and Activate is not called, so
                // OnActivated does not publish the action context from this path.
                if ( !applicationContext.IsSilent )
                {
                    // Initiales update der Menues etc
                    presentationManager.UpdatePresentations();
                    Activate();
                }
            }
            catch ( Exception ex )
            {
                // Only traces, without showing a message, and then rethrows.
                DORVAFENExceptionHandler.TraceException( ex, "Torderel.DORVAFEN.Workflow" );
                throw;
            }
        }
        #endregion
        /// <summary>
        /// Ist die Nuko-Versichierung im Hintergrund 'da'?
        /// </summary>
        [ SuppressMessage( "Microsoft.Performance", "CA1822:MarkMembersAsStatic" ) ]
        private bool IsNukoOk()
        {
            return true;
        }

        #region IShellWorkItem Members

        /// <summary>
        /// Führt das umschließende Workitem aus und übergibt dabei die Shell.
        /// </summary>
        /// <param name="shell">Die Shell.</param>
        void IShellWorkItem.Run( IShellWorkspace shell )
        {
            try
            {
                // Stored before Run so that the status bar call in OnRunStarted and the
                // MainActionContext constructor both see this shell.
                shellWorkspace = shell;
                Run();
            }
            catch ( AggregateException )
            {
                // wird hier weggeschluckt
            }
            catch ( Exception ex )
            {
                // Any other error is traced, shown and rethrown.
                DORVAFENExceptionHandler.TraceAndShowException( ex, "Torderel.DORVAFEN.Workflow" );
                throw;
            }
        }

        /// <summary>
        /// Ruft das Hauptfenster der Anwendung ab.
        /// </summary>
        /// <value>Die Shell.</value>
        IShellWorkspace IShellWorkItem.Shell
        {
            get
            {
                // Null until IShellWorkItem.Run has been called.
                return shellWorkspace;
            }
        }


        /// <summary>
        /// Aktiviert das umschließende Workitem.
        /// </summary>
        void IShellWorkItem.Activate()
        {
            // Explicit interface member that forwards to the work item's own Activate.
            Activate();
        }

        #endregion


    }
}
