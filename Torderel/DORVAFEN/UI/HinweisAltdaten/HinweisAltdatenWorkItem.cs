/*
 * Shows the notice about old data in its own window and closes the work item once that window is
 * closed. On start the work item activates itself, builds the mask data and writes it to State,
 * then opens an SDI workspace that holds the notice view. The mask data lists the data paths that
 * have data for the component key also used to locate the data-transfer tool. Activation and
 * deactivation publish action-context events. Each step catches its own exceptions and shows them,
 * so a failure in one step does not stop the steps after it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.Framework.ActionModel;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.StateModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.UI.HinweisAltdaten
{
    [WorkItem("DORVAFEN.Workflow.HinweisAltdaten")]
    public sealed partial class HinweisAltdatenWorkItem : UIWorkItem
    {
        /// <summary>
        /// Key under which the notice view is registered with the smart part manager.
        /// </summary>
        private const string StartPageSmartPartKey = "HinweisAltdatenWorkItem.Smartpart";
        private readonly ISmartPartManager smartPartManager;
        private readonly IShellWorkItem shellWorkItem;
        private readonly IApplicationContext applicationContext;
        /// <summary>
        /// One delegate instance, built in the constructor, so the same handler object is added to
        /// and removed from close events.
        /// </summary>
        private readonly EventHandler<WorkspaceEventArgs> onSmartPartClosed;
        private ISmartPart hinweisAltdatenView;
        private IWorkspace workspace;

        /// <summary>
        /// fuer die Versorgung immer notwendig!
        /// </summary>
        [State("DORVAFEN.State.HinweisAltdatenMaskenDaten")]
        private IHinweisAltdatenMaskenDaten HinweisAltdatenMaskenDaten { get; set; }

        /// <summary>
        /// Stores the injected services. The dataPathManager field is declared in the other part of
        /// this partial class.
        /// </summary>
        [InjectionConstructor]
        public HinweisAltdatenWorkItem([ServiceDependency]IShellWorkItem shellWorkItem,
                                       [ServiceDependency]ISmartPartManager smartPartManager,
                                       [ServiceDependency]IApplicationContext applicationContext,
                                       [ServiceDependency]IERXDataPathManager dataPathManager)
        {
            this.smartPartManager = smartPartManager;
            this.applicationContext = applicationContext;
            this.shellWorkItem = shellWorkItem;
            this.onSmartPartClosed = OnSmartPartClosed;
            this.dataPathManager = dataPathManager;
        }

        /// <summary>
        /// lesender State vom Startup!
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [StateChanged("DORVAFEN.State.HinweisAltdatenMaskenDaten", ThreadOption.UserInterface)]
        public void OnStateChangedHinweisAltdatenMaskenDaten(object sender, StateChangedEventArgs e)
        {
            // Null event args leave the current mask data unchanged.
            if (e == null)
            {
                return;
            }
            try
            {
                // The as cast gives null when the new state value is of another type, so the
                // property is cleared rather than an exception thrown.
                this.HinweisAltdatenMaskenDaten = e.NewValue as IHinweisAltdatenMaskenDaten;
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Presentation");
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        protected override void OnRunStarted()
        {
            try
            {
                // The order matters: Activate raises the activate action context, LoadData writes
                // the mask data to State, and only then is the view created and shown. LoadData
                // catches its own errors, so the view still opens when loading fails.
                base.OnRunStarted();
                Activate();
                LoadData();
                ShowHinweisAltdaten();
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void LoadData()
        {
            try
            {
                // Only the values of the returned path map are used. The keys are ignored.
                var pathsMitWinDaten = dataPathManager.GetDataAvailableDataPathsForBinding("W0000213", "Daten");
                var dataManager = Services.Get<IHinweisAltdatenDataManager>();
                // Each run starts from a new mask data object, so the path list always begins
                // empty.
                HinweisAltdatenMaskenDaten = dataManager.CreateHinweisAltdatenMaskenDaten();
                foreach (var s in pathsMitWinDaten.Values)
                {
                    HinweisAltdatenMaskenDaten.DatenpfadeMitWinDaten.Add(s);
                }
                // Writing this State key is what the StateChanged handler above listens to.
                State["DORVAFEN.State.HinweisAltdatenMaskenDaten"] = HinweisAltdatenMaskenDaten;
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void ShowHinweisAltdaten()
        {
            try
            {
                // A new SDI workspace owned by this work item. The notice is the only smart part
                // placed in it.
                workspace = Services.Get<IWorkspaceManager>().AddNewWorkspace("HinweisAltdatenWorkspace", "Torderel.Framework.PresentationModel.Workspaces.SdiWorkspace", this);
                hinweisAltdatenView = smartPartManager.AddNewSmartPart(StartPageSmartPartKey, "DORVAFEN.Type.HinweisAltdatenView", this);
                // The window title is handed over through State rather than set on the view.
                State["DORVAFEN.State.SmartPartTitel"] = "Hinweis";
                workspace.SmartPartClosed += onSmartPartClosed;
                if (workspace != null)
                {
                    workspace.Show(hinweisAltdatenView);
                }
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        protected override void OnActivated()
        {
            try
            {
                base.OnActivated();
                FireActivateActionContext();
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        protected override void OnDeactivated()
        {
            try
            {
                base.OnDeactivated();
                FireDeactivateActionContext();
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
            }
        }

        [EventPublication("topic://IActionManager/ActivateActionContext")]
        public event EventHandler<ActionContextEventArgs> ActivateActionContext;

        [EventPublication("topic://IActionManager/DeactivateActionContext")]
        public event EventHandler<ActionContextEventArgs> DeactivateActionContext;

        /// <summary>
        /// The event is copied to a local first, so that a handler removed between the null check
        /// and the call cannot cause a null call.
        /// </summary>
        private void FireActivateActionContext()
        {
            EventHandler<ActionContextEventArgs> eh = ActivateActionContext;
            if (eh != null)
            {
                eh(this, new ActionContextEventArgs(this));
            }
        }

        private void FireDeactivateActionContext()
        {
            EventHandler<ActionContextEventArgs> eh = DeactivateActionContext;
            if (eh != null)
            {
                eh(this, new ActionContextEventArgs(this));
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void OnSmartPartClosed(object sender, WorkspaceEventArgs e)
        {
            try
            {
                // Close events for other smart parts are ignored. If the view was never created,
                // any close ends the work item.
                if ((hinweisAltdatenView != null) && (e.SmartPart != hinweisAltdatenView.PlatformObject))
                {
                    return;
                }
                workspace.SmartPartClosed -= onSmartPartClosed;
                // Ends the work item after the notice view is closed.
                Terminate();
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
            }
        }
    }
}
