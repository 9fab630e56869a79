/*
 * Provides the entry view for one estate cost item. The view is bound to its controller, so edits
 * in the text boxes and the combo box flow into the controller's properties. On load it gives the
 * binding source the injected controller, hands the controller's work item to all child controls,
 * subscribes to the controller's changes, and sets error icon placement and initial focus. Error
 * icons are always read from the controller: field validation and two broadcast topics ask it to
 * refresh its messages, then copy BezeichnungError and VerkehrswertError onto the two text boxes.
 * Every controller property change is rebroadcast globally as a grid refresh.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;

using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.Windows.Forms;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.Windows.Controls.ExtenderProviders;
using Torderel.Framework.Diagnostics;

#endregion

namespace Torderel.DORVAFEN.UI.EFErbfallkosten
{
    [SmartPart("DORVAFEN.Type.EFErbfallkostenErfassungView")]
    public partial class EFErbfallkostenErfassungView : EFViews,
                                                        IEFGegenstandViewHandler,
                                                        ISmartPartInfoProvider
    {
        #region Fields

        /// <summary>
        /// Filled through the Controller property by property injection, after the constructor has
        /// run. OnLoad and Dispose use it without a null check, so it must be set before the view
        /// loads.
        /// </summary>
        private EFErbfallkostenErfassungController controller;

        #endregion

        #region Constructors

        [InjectionConstructor]
        public EFErbfallkostenErfassungView()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        [Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
        public EFErbfallkostenErfassungController Controller
        {
            get { return controller; }
            set { controller = value; }
        }

        #endregion

        #region ISmartPartInfoProvider Members

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // Delegates to the designer-built infoProvider, whose only item is
            // windowSmartPartInfo1 with the title format "{0}".
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        public event EventHandler RefreshSmartPartInfo;
        private void FireRefreshSmartPartInfo()
        {
            EventHandler eventHandler = RefreshSmartPartInfo;
            if (eventHandler != null)
            {
                eventHandler(this, EventArgs.Empty);
            }
        }
        #endregion

        #region events

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer only types the binding source to the controller class. Bound controls
            // show live values from this call on. All these steps need the injected controller,
            // which is why they run here and not in the constructor.
            SetControllerAsBindingSource();
            SetOwnerWorkItemForControls();

            SetControllerEvents();

            SetErrorProviderAlignmentForControls();
            SetControlToFocus();
        }

        #endregion methods

        #region private methods

        private void SetControllerAsBindingSource()
        {
            this.bindingSourceEFErbfallkostenErfassung.DataSource = controller;
        }

        private void SetOwnerWorkItemForControls()
        {
            HelperClass.SetOwnerWorkItemForAllControlsInDialog(this.Controls, controller.WorkItem);
        }

        private void SetControllerEvents()
        {
            controller.PropertyChanged += ControllerPropertyChanged;
        }

        private void SetErrorProviderAlignmentForControls()
        {
            HelperClass.SetErrorProviderForControlsInDialog(this.Controls, errorProvider);
            // The shared helper configures errorProvider for all controls. The separate warning
            // icon is only positioned, for the value box.
            warningProvider.SetIconAlignment(this.txtSteuerwert, ErrorIconAlignment.TopLeft);
        }

        private void SetControlToFocus()
        {
            ControlToFocus = txtBezeichnung;
        }

        /// <summary> Falls ein allgemeiner StatusCode gesetzt ist, dann muss das im WorkItem eingestellt werden,
        /// das passiert alles über den Trigger Thread.
        /// Danach sendet dieses Event hier hin die Message und rendert sie. </summary>
        [EventSubscription("topic://DORVAFEN.Event.GegenstandRefreshErrorMessages", ThreadOption.UserInterface)]
        public void RefreshErrorWarningInfoProviderMessages(Object sender, EventArgs e)
        {
            SetErrorWarningInfoProviderMessages(false);
        }

        /// <summary> Falls kein allgemeiner StatusCode gesetzt ist, dann muss das im WorkItem zurückgesetzt werden,
        /// das passiert alles über den Trigger Thread.
        /// Danach sendet dieses Event hier hin die Message und cleart sie. </summary>        
        [EventSubscription("topic://DORVAFEN.Event.GegenstandClearErrorMessages", ThreadOption.UserInterface)]
        public void ClearErrorWarningInfoProviderMessages(Object sender, EventArgs e)
        {
            SetErrorWarningInfoProviderMessages(true);
        }

        /// <summary>
        /// Each helper below asks the controller to refresh its messages, so one call refreshes
        /// twice. The flag is passed to the controller unchanged.
        /// </summary>
        private void SetErrorWarningInfoProviderMessages(bool empty = false)
        {
            this.SetErrorProviderBezeichnung(empty);
            this.SetErrorProviderVerkehrswert(empty);
        }

        private void SetErrorProviderBezeichnung(bool clear = false)
        {
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            // An empty string from the controller removes the icon, because ErrorProvider treats
            // an empty message as no error.
            errorProvider.SetError(txtBezeichnung, controller.BezeichnungError);
        }

        private void SetErrorProviderVerkehrswert(bool clear = false)
        {
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            // txtSteuerwert is bound to the controller's Verkehrswert property, so its icon shows
            // VerkehrswertError.
            errorProvider.SetError(txtSteuerwert, controller.VerkehrswertError);
        }

        /// <summary>
        /// Wired to Validated in the designer. It runs after focus leaves the box and the typed
        /// text has been pushed into the controller.
        /// </summary>
        private void TxtBezeichnungValidated(object sender, EventArgs e)
        {
            SetErrorProviderBezeichnung();
        }

        private void TxtVerkehrswertValidated(object sender, EventArgs e)
        {
            SetErrorProviderVerkehrswert();
        }

        // falls Controller geändert wird, dann Grid updaten
        private void ControllerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reacts to every property name without filtering, so each keystroke in the
            // description box (bound OnPropertyChanged) triggers a grid refresh.
            FireRefreshGridAllgemein();
        }

        // spiegelt das Event aus dem Workflow wider
        // hierüber soll ein Event angebenden Subscriber hereinkommen
        [EventPublication("topic://DORVAFEN.Event.RefreshGridAllgemein", PublicationScope.Global)]
        public event EventHandler RefreshGridAllgemein;

        private void FireRefreshGridAllgemein()
        {
            EventHandler handler = RefreshGridAllgemein;
            if (handler != null)
            {
                // Subscribers receive null event args and must not read them.
                handler(this, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
               components.Dispose();
            }
            base.Dispose(disposing);
            // Runs after the base disposal. The controller can outlive the view, so without this
            // it would keep the disposed view alive and keep raising grid refreshes through it.
            controller.PropertyChanged -= ControllerPropertyChanged;
        }
        #endregion private methods

    }
}
