/*
 * Holds the handlers for the shell's menu actions. Exit closes the shell through the presentation
 * manager, File.New publishes a global event asking for a new person, and the help actions open
 * context help or the QPX help link. MainWorkItem creates this context when its run starts and
 * publishes it as the active action context on activation. The constructor captures the shell from
 * the injected shell work item at creation time.
 */
#region using

using Torderel.Framework;
using Torderel.Framework.ActionModel;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Environment;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.Help;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.ServiceModel;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Presentation;
using System;
using System.Diagnostics.CodeAnalysis;

#endregion

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// The action context for commands in the main shell.
    /// </summary>
    [ActionContext( "Application" )]
    public sealed class MainActionContext
    {

        #region Fields

        /// <summary>
        /// Injected work item whose services and root work item are used to reach the presentation
        /// manager and the shell work item.
        /// </summary>
        private UIWorkItem workItem;
        /// <summary>
        /// Captured once in the constructor. MainWorkItem stores its shell before running, so the
        /// value is already set when MainWorkItem creates this context.
        /// </summary>
        private IShellWorkspace shellWorkspace;

        [SuppressMessage( "Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields" )]
        private readonly IGuiManager guiManager;
        /// <summary>
        /// May be null; both help actions check it before use.
        /// </summary>
        private readonly IHelpManager helpManager;            // for contexthelp
        [SuppressMessage( "Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields" )]
        private IEnvironmentManager environmentManager;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MainActionContext"/> class.
        /// </summary>
        /// <param name="workItem">The work item.</param>
        /// <param name="shellWorkItem">The shell work item.</param>
        /// <param name="guiManager">The gui manager.</param>
        /// <param name="helpManager">The help manager.</param>
        [InjectionConstructor]
        public MainActionContext( [ServiceDependency]UIWorkItem workItem,
                                   [ServiceDependency]IShellWorkItem shellWorkItem,
                                   [ServiceDependency]IGuiManager guiManager,
                                   [ServiceDependency]IHelpManager helpManager,
            [ServiceDependency]IEnvironmentManager environmentManager)
        {
            this.workItem = workItem;
            // Rejects a null shell work item before its Shell property is read.
            Guard.ArgumentNotNull( shellWorkItem, "shellWorkItem" );
            shellWorkspace = shellWorkItem.Shell;
            this.guiManager = guiManager;
            this.helpManager = helpManager;

            this.environmentManager = environmentManager;
            


        }
        #endregion

        #region Action Handlers

        /// <summary>
        /// Exit handling.
        /// </summary>
        [ActionTarget( "File.Exit" )]
        public void FileExit()
        {
            // Closes the shell captured at construction, not whatever shell might be current
            // later.
            workItem.Services.Get<IPresentationManager>( true ).CloseShell( shellWorkspace );
        }

        /// <summary>
        /// Loest das Anlegen einer neuen Person aus.
        /// </summary>
        [SuppressMessage( "Microsoft.Performance", "CA1822:MarkMembersAsStatic" )]
        [ActionTarget( "File.New" )]
        public void OnActionStatusFileNew()
        {
            // Event auslösen, dass eine neue Person erfasst werden soll
            FirePersonNeu();
        }

        /// <summary>
        /// Published when a new person is to be created.
        /// </summary>
        [SuppressMessage( "Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "ZuordnungAendern" )]
        [EventPublication( "topic://DORVAFEN.Event.PersonNeu", PublicationScope.Global )]
        public event EventHandler<EventArgs> PersonNeuAnlegen;

        /// <summary>
        /// Publishes the new person event.
        /// </summary>
        private void FirePersonNeu()
        {
            // Local snapshot so the null check and the call use the same subscribers. With no
            // subscriber, File.New does nothing.
            EventHandler<EventArgs> handler = PersonNeuAnlegen;

            if ( handler != null )
            {
                handler( this, EventArgs.Empty );
            }
        }
        #endregion

        #region ContextHelp

        /// <summary>
        /// F1-Hilfe-Handling.
        /// </summary>
        [ActionTarget( "Help.ActiveWindow" )]
        public void ActiveWindow()
        {
            // Referenz auf shellworkitem holen
            var workItemMain = workItem.RootWorkItem.Services.Get<IShellWorkItem>();

            // Kontexthilfe aktivieren
            if ( helpManager != null )
            {
                // The shell work item is looked up from the root work item's services on each call
                // rather than injected. Context help is skipped when no help manager was injected.
                helpManager.ActivateContextHelp( workItemMain );
            }
        }

        /// <summary>
        /// F1-Hilfe-Handling.
        /// </summary>

        [ActionTarget( "Help.HelpThemes" )]
        public void HelpThemes()
        {
            // Does nothing when no help manager was injected or when no link is registered under
            // HelpLink.QPX.
            if ( helpManager != null )
            {
                // get the help link
                IHelpLink link = helpManager.GetHelpLink( "HelpLink.QPX" );

                // open link, if it exists.
                if ( link != null )
                {
                    // open the help using the form of the active workspace as the resulting message box
                    // parent
                    link.Execute( new HelpObjectInfo( shellWorkspace.MainWindow.PlatformObject ) );
                }
            }
        }

        #endregion

    }
}
