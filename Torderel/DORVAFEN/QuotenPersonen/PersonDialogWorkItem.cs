/*
 * Runs the create-or-edit person dialog as a child work item. On start it sets up the person data
 * handler from the application context, republishes the dialog data in state, opens an SDI
 * workspace with the person view and titles it by whether the data already has a database index.
 * When the user closes the view, the closing handler publishes a global check event and reads the
 * answer back from state. If the input is complete it publishes a save event with the dialog data;
 * otherwise it cancels the close. The closed handler then detaches both workspace handlers.
 */
#region

using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Torderel.DORVAFEN.Basis;
using Torderel.Framework;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.StateModel;
using Torderel.Framework.WorkItemModel;

#endregion

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Implements the workitem for the person dialog.
    /// </summary>
    [WorkItem( typeof( IPersonDialogWorkItem ) )]
    internal sealed class PersonDialogWorkItem : UIWorkItem, IPersonDialogWorkItem
    {
        #region Constants

        /// <summary>
        /// Key under which the person view smart part is added to the smart part manager in
        /// ShowData.
        /// </summary>
        private const string SmartPartKey = "PersonAnlegen.Smartpart";

        #endregion

        #region Variables

        /// <summary>
        /// The view created in ShowData and passed to Workspace.Show.
        /// </summary>
        private ISmartPart runningSmartPart;

        private readonly IPersonenDatenHandler datahandler;
        private readonly ISmartPartManager smartPartManager;
        private readonly IApplicationContext applicationContext;

        /// <summary>
        /// Delegates created once in the constructor, so ShowData subscribes and OnSmartPartClosed
        /// unsubscribes the same handler instances.
        /// </summary>
        private readonly EventHandler<WorkspaceEventArgs> onSmartPartClosed;
        private readonly EventHandler<WorkspaceCancelEventArgs> onSmartPartClosing;

        #endregion

        #region Properties

        private IWorkspace Workspace
        {
            get;
            set;
        }

        /// <summary>
        /// Determines if the form can be closed.
        /// </summary>
        private bool ClosingErlaubt
        {
            get;
            set;
        }

        #endregion

        #region Constructors

        [SuppressMessage( "Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode" )]
        [InjectionConstructor]
        public PersonDialogWorkItem( [ServiceDependency] ISmartPartManager smartPartManager,
                                     [ServiceDependency] IPersonenDatenHandler dataHandler,
                                     [ServiceDependency] IApplicationContext applicationContext )
        {
            this.smartPartManager = smartPartManager;
            datahandler = dataHandler;

            onSmartPartClosed = OnSmartPartClosed;
            onSmartPartClosing = OnSmartPartClosing;
            // Starts true. OnSmartPartClosing holds it false only between reading the input check
            // and setting e.Cancel, and resets it to true afterwards or on error.
            ClosingErlaubt = true;

            this.applicationContext = applicationContext;
        }

        #endregion

        #region State PersonDialogDaten

        /// <summary>
        /// Fetches the data to show for person creation
        /// </summary>
        [SuppressMessage( "Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode" )]
        [State( "Dat.DORVAFEN.State.PersonDialogDaten" )] private IPersonDialogMaskenDaten PersonDialogMaskenDaten
        {
            get;
            set;
        }



        /// <summary>
        /// Eventhandling State changed: PersonDialogDaten
        /// </summary>
        [SuppressMessage( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" )]
        [SuppressMessage( "Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode" )]
        [StateChanged( "Dat.DORVAFEN.State.PersonDialogDaten", ThreadOption.Main )]
        public void OnStateChangedPersonDialogDaten( Object sender, StateChangedEventArgs e )
        {
            // A missing event argument is ignored and leaves the current dialog data as it is.
            if ( e == null )
            {
                return;
            }
            try
            {
                // The as-cast yields null for a value of another type, which clears the dialog
                // data; with null data ShowData titles the view for creating a person.
                PersonDialogMaskenDaten = e.NewValue as IPersonDialogMaskenDaten;
            }
            catch ( Exception ex )
            {
                DORVAFENExceptionHandler.TraceAndShowException( ex, "Torderel.DORVAFEN.Presentation" );
            }

        }

        #endregion

        #region Overrides

        /// <summary>
        /// Called when [run started].
        /// </summary>
        protected override void OnRunStarted()
        {
            // After base start-up, the steps below activate the work item, give the data handler
            // the data path, client number and Planfall id from the application context, republish
            // the dialog data and open the view, in that sequence.
            base.OnRunStarted();

            //  activate this workitem
            Activate();

            // init datahandler 
            datahandler.InitContext( applicationContext.DataPath, applicationContext.InternalClientNumber, applicationContext.IdPlanfall, -1 );

            // load data
            LoadData();

            // show data
            ShowData();
        }

        /// <summary>
        /// This method initializes the model with default or incoming data
        /// </summary>
        private void LoadData()
        {
            // Daten in globalen State schreiben
            State["Dat.DORVAFEN.State.PersonDialogDaten"] = PersonDialogMaskenDaten;
        }

        /// <summary>
        /// Default method to show data
        /// </summary>
        private void ShowData()
        {
            // Add the workspace to the root workitem
            var workspaceManager = Services.Get<IWorkspaceManager>();
            // The SDI workspace belongs to this work item. If it comes back null, the smart part
            // is still created but never shown, and no close handlers are attached.
            Workspace = workspaceManager.AddNewWorkspace( "PersonBearbeitenWorkspace", "Torderel.Framework.PresentationModel.Workspaces.SdiWorkspace", this );
            runningSmartPart = smartPartManager.AddNewSmartPart( SmartPartKey, "DORVAFEN.Type.PersonDialogView", this );
            // A positive DbIndex marks an existing record. DbIndex 42 gives the edit title, while
            // null data or DbIndex 0 gives the create title.
            if ( PersonDialogMaskenDaten != null && PersonDialogMaskenDaten.DbIndex > 0 )
            {
                State["DORVAFEN.State.SmartPartTitel"] = "Person bearbeiten";
            }
            else
            {
                State["DORVAFEN.State.SmartPartTitel"] = "Person anlegen";
            }

            if ( Workspace != null )
            {
                // Handlers are attached before Show, so the view is never visible without the
                // closing check in place.
                Workspace.SmartPartClosed += onSmartPartClosed;
                Workspace.SmartPartClosing += onSmartPartClosing;
                Workspace.Show( runningSmartPart );
            }

        }

        #endregion

        #region Properties

        [SuppressMessage( "Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode" )]
        public bool Silent
        {
            get;
            private set;
        }

        #endregion

        #region Event-handling

        /// <summary>
        /// Does the cleanup and the handler removal 
        /// </summary>
        private void OnSmartPartClosed( object sender, WorkspaceEventArgs e )
        {
            // This handler is attached only when Workspace was non-null, so Workspace can be
            // dereferenced here.
            try
            {
                // clean up
                Workspace.SmartPartClosed -= onSmartPartClosed;
                Workspace.SmartPartClosing -= onSmartPartClosing;
            }
            catch ( Exception ex )
            {
                DORVAFENExceptionHandler.TraceAndShowException( ex, "Torderel.DORVAFEN.Workflow" );
                // Rethrows after tracing, unlike the closing handler, so the failure reaches
                // whoever raised the closed event.
                throw;
            }

        }

        /// <summary>
        /// Checks the inputs before the dialog closes, saves the person if they are complete
        /// and cancels the closing otherwise.
        /// </summary>
        [SuppressMessage( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" )]
        private void OnSmartPartClosing( object sender, WorkspaceCancelEventArgs e )
        {
            // If a state entry read below is missing or not a bool, the unboxing cast throws
            // before e.Cancel is set; the catch traces the error and the close goes ahead.
            try
            {
                // Um beim schliesen des anlegen/ändern Dialogs zu prüfen, ob alle Voraussetzungen erfüllt sind und ggfs. Dialog wieder zu öffnen ...
                if ( (bool)State["DORVAFEN.State.PersonDialogSchliessenErlaubt"] == false )
                {
                    // Event CheckPersonDialogInputOk wird ausgelöst
                    FirePersonDialogInputOk();

                    // alle Voraussetzungen zum 'Absenden' der Person-Eingaben erfülllt?
                    ClosingErlaubt = (bool)State["DORVAFEN.State.PersonDialogInputOk"];
                    // Example: incomplete input leaves PersonDialogInputOk false, so no save is
                    // published, e.Cancel becomes true and the dialog stays open. Complete input
                    // publishes the save and lets the dialog close.
                    if ( ClosingErlaubt )
                    {
                        // Event-Handler PersonSpeichern auslösen...alle erforderlical data sind beisammen
                        FireSavePerson();
                    }
                    e.Cancel = !ClosingErlaubt;
                    ClosingErlaubt = true;
                    // With the flag now true, any later close skips the input check until the
                    // state is set back to false.
                    State["DORVAFEN.State.PersonDialogSchliessenErlaubt"] = true;
                }
            }
            catch ( Exception ex )
            {
                DORVAFENExceptionHandler.TraceAndShowException( ex, "Torderel.DORVAFEN.Presentation" );
                // After an error the flag is forced back to its resting value of true.
                ClosingErlaubt = true;
            }
        }

        #endregion

        #region Send Messages

        /// <summary>
        /// OnSmartPartClosing reads DORVAFEN.State.PersonDialogInputOk right after this publication
        /// returns, so the answer has to be in state by then.
        /// </summary>
        [EventPublication( "topic://DORVAFEN.Event.CheckPersonDialogInputOk", PublicationScope.Global )]
        public event EventHandler CheckPersonDialogInputOk;

        /// <summary>
        /// Notifies that the closing state during closing-event has to be set, if there are still missing user inputs.
        /// </summary>
        private void FirePersonDialogInputOk()
        {
            // Copied to a local so the null check and the call see the same subscriber list. The
            // event arguments are null, so handlers must not read them.
            EventHandler handler = CheckPersonDialogInputOk;

            if ( handler != null )
            {
                handler( this, null );
            }
        }

        [EventPublication( "topic://DORVAFEN.Event.PersonSpeichern", PublicationScope.Global )]
        public event EventHandler<DataEventArgs<PersonAnlegenEventArgs>> PersonSpeichernEvent;

        /// <summary>
        /// Notifies when the person has to be stored.
        /// </summary>
        [SuppressMessage( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" )]
        public void FireSavePerson()
        {
            try
            {
                EventHandler<DataEventArgs<PersonAnlegenEventArgs>> handler = PersonSpeichernEvent;
                // Wraps the current dialog data; IsNeuanlage is true unless a positive DbIndex marks an existing record.
                var arguments = new DataEventArgs<PersonAnlegenEventArgs>( 
                    new PersonAnlegenEventArgs{ PersonDialogMaskenDaten = PersonDialogMaskenDaten, IsNeuanlage = PersonDialogMaskenDaten == null || PersonDialogMaskenDaten.DbIndex <= 0 } );
                if ( handler != null )
                {
                    handler( this, arguments );
                }
            }
            catch ( Exception ex )
            {
                // Errors from save handlers are traced here and not rethrown, so
                // OnSmartPartClosing still lets the dialog close after a failed save.
                DORVAFENExceptionHandler.TraceAndShowException( ex, "Torderel.DORVAFEN.Presentation" );
            }
        }

        #endregion
    }
}
