/*
 * Opens a single-record entry screen in its own window and guards its closing. LadeEinzelerfassung
 * stores the title, the entry tab, the optional valuation tab and the item list in State. It then
 * creates a window-wide view, opens an SDI workspace for it, attaches closing handlers and shows
 * the view. When a smart part in that workspace is about to close, the work item publishes a
 * global unsaved-changes check. It then cancels the close if ClosingErlaubt is false. Other code
 * can clear that flag through the state key DORVAFEN.State.EFSchliessenErlaubt; each closing attempt
 * resets it to true.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.StateModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.UI.EFAllgemein
{
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    [WorkItem("DORVAFEN.Workflow.EFAllgemein")]
    internal sealed class EFAllgemeinWorkItem : UIWorkItem
    {
        private readonly ISmartPartManager smartPartManager;

        private readonly EventHandler<WorkspaceEventArgs> onSmartPartClosed;

        private readonly EventHandler<WorkspaceCancelEventArgs> onSmartPartClosing;

        private IWorkspace Workspace { get; set; }

        /// <summary>
        /// Starts true and is reset to true after every closing attempt, so a veto through State
        /// affects only the next close.
        /// </summary>
        private bool ClosingErlaubt { get; set; }

        [InjectionConstructor]
        public EFAllgemeinWorkItem([ServiceDependency] ISmartPartManager smartPartManager)
            : base()
        {
            this.smartPartManager = smartPartManager;
            // Kept in fields so that the same delegate instances are attached in
            // LadeEinzelerfassung and later detached in OnSmartPartClosed.
            this.onSmartPartClosed = this.OnSmartPartClosed;
            this.onSmartPartClosing = this.OnSmartPartClosing;
            this.ClosingErlaubt = true;
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            // The view takes its controller from this work item ([Dependency] that throws when absent).
            this.Items.AddNew<EFAllgemeinController>();
        }

        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            this.Activate();
        }

        public void LadeEinzelerfassung(IEFAllgemeinMaskenDaten allgemeinMasken, string smartPartTitle,
            string smartPartKeyErfassung, string smartPartKeyBewertung = "")
        {
            try
            {
                // Smart part title
                this.State["DORVAFEN.State.SmartPartTitel"] = smartPartTitle;

                // Key and type are the same string; the tab and the item list go into State so
                // that the view created below can read them.
                var erfassungTab = smartPartManager.AddNewSmartPart(smartPartKeyErfassung, smartPartKeyErfassung, this);
                this.State["DORVAFEN.State.EFAllgemeinTabErfassung"] = erfassungTab;
                // With null mask data this key is not written at all.
                if (allgemeinMasken != null) this.State["DORVAFEN.State.EFAllgemeinMaskenDaten"] = allgemeinMasken.GegenstandsListe;

                ISmartPart bewertungTab;
                // The valuation tab exists only when a key is passed; the default "" skips it.
                if (!string.IsNullOrEmpty(smartPartKeyBewertung))
                {
                    bewertungTab = smartPartManager.AddNewSmartPart(smartPartKeyBewertung, smartPartKeyBewertung, this);
                    this.State["DORVAFEN.State.EFAllgemeinTabBewertung"] = bewertungTab;
                }

                // The workspace id gets the entry key appended, for example key "K" gives
                // "Torderel.DORVAFEN.UI.EFAllgemeinWorkspaceK", so each entry screen gets its own
                // workspace.
                var allgemeinView = smartPartManager.AddNewSmartPart("DORVAFEN.View.EFAllgemein", "DORVAFEN.Type.EFAllgemeinView", this);

                // Add a new workspace and display it in the view
                this.Workspace = this.Services.Get<IWorkspaceManager>().AddNewWorkspace("Torderel.DORVAFEN.UI.EFAllgemeinWorkspace" + smartPartKeyErfassung, "Torderel.Framework.PresentationModel.Workspaces.SdiWorkspace", this);
                // Without a workspace no handlers are attached and the view is not shown, yet
                // Terminate still runs.
                if (this.Workspace != null)
                {
                    this.Workspace.SmartPartClosed += this.onSmartPartClosed;
                    this.Workspace.SmartPartClosing += this.onSmartPartClosing;
                    this.Workspace.Show(allgemeinView);
                }

                this.Terminate();
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
                // The error is shown to the user and then rethrown, so the caller also sees it.
                throw;
            }
        }

        [StateChanged("DORVAFEN.State.EFSchliessenErlaubt", ThreadOption.UserInterface)]
        public void EFSchliessenErlaubt(object sender, StateChangedEventArgs e)
        {
            // The unboxing throws if the state value is not a bool.
            ClosingErlaubt = (bool)this.State["DORVAFEN.State.EFSchliessenErlaubt"];
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void OnSmartPartClosed(object sender, WorkspaceEventArgs e)
        {
            try
            {
                // Detaches the handlers that LadeEinzelerfassung attached, so a later close in
                // this workspace no longer triggers the unsaved-changes check.
                this.Workspace.SmartPartClosed -= this.onSmartPartClosed;
                this.Workspace.SmartPartClosing -= this.onSmartPartClosing;
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void OnSmartPartClosing(object sender, WorkspaceCancelEventArgs e)
        {
            try
            {
                // Raised before the flag is read, so a flag change a subscriber makes during this
                // call decides this closing.
                FireCheckForUnsavedChanges();
                e.Cancel = !ClosingErlaubt;
                // Reset so that the next closing attempt is allowed unless it is vetoed again.
                ClosingErlaubt = true;
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Presentation");
                // If the check throws before e.Cancel is set, the close is not cancelled here; the
                // flag is still reset.
                ClosingErlaubt = true;
            }
        }

        [EventPublication("topic://DORVAFEN.Event.CheckForUnsavedChanges", PublicationScope.Global)]
        public event EventHandler CheckForUnsavedChanges;

        private void FireCheckForUnsavedChanges()
        {
            // Copied to a local so that the null check and the call use the same delegate;
            // subscribers get null as event args.
            EventHandler handler = this.CheckForUnsavedChanges;
            if (handler != null)
                handler(this, null);
        }
    }
}
