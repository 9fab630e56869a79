/*
 * Windows Forms smart part that binds three text boxes to an injected EFRechteErfassungController
 * and turns the controller's message strings into error and warning icons. The injector sets
 * Controller. OnLoad then points the binding source at it, hands its work item to the child
 * controls and listens to its PropertyChanged, which is rebroadcast as the global
 * RefreshGridAllgemein topic. Validated and TextChanged handlers ask the controller for current
 * messages and set the providers. Two event-broker topics refresh or clear every mark at once.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Forms;

namespace Torderel.DORVAFEN.UI.EFRechte
{
    [SmartPart("DORVAFEN.Type.EFRechteErfassungView")]
    public partial class EFRechteErfassungView : EFViews, IEFGegenstandViewHandler, ISmartPartInfoProvider
    {
        private EFRechteErfassungController controller;

        /// <summary>
        /// With NotSet the builder leaves the property unassigned when no controller is registered,
        /// but every other member of the view assumes it was assigned before OnLoad.
        /// </summary>
        [Dependency(NotPresentBehavior = NotPresentBehavior.NotSet)]
        public EFRechteErfassungController Controller
        {
            get
            {
                return this.controller;
            }
            set
            {
                this.controller = value;
            }
        }

        [InjectionConstructor]
        public EFRechteErfassungView()
        {
            InitializeComponent();
        }

        #region Implemenation of ISmartPartInfoProvider

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // Delegates to the designer-built infoProvider, whose only item is
            // windowSmartPartInfo1 with the title pattern "{0}".
            return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        public event EventHandler RefreshSmartPartInfo;

        private void FireRefreshSmartPartInfo()
        {
            if (RefreshSmartPartInfo != null)
            {
                RefreshSmartPartInfo(this, EventArgs.Empty);
            }
        }

        #endregion Implemenation of ISmartPartInfoProvider

        #region Overridden Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The order matters. The binding source must hold the controller instance before the
            // controls read values. SetOwnerWorkItemForControls reads controller.WorkItem, so the
            // controller must already be injected.
            SetControllerAsBindingSource();
            SetOwnerWorkItemForControls();
            SetControllerEvents();

            SetErrorProviderAlignmentForControls();

            SetControlToFocus();
        }

        #endregion Overridden Methods

        #region Private Methods

        private void SetControllerAsBindingSource()
        {
            // Replaces the design-time DataSource, typeof(EFRechteErfassungController), with the
            // live instance, so the Text bindings on Bezeichnung, Steuerwert and Verkehrswert read
            // and write this controller.
            this.bindingSourceEFRechteErfassung.DataSource = this.controller;
        }

        private void SetOwnerWorkItemForControls()
        {
            HelperClass.SetOwnerWorkItemForAllControlsInDialog(Controls, this.controller.WorkItem);
        }

        private void SetControllerEvents()
        {
            // Paired with the unsubscribe in Dispose, because the controller's event holds a
            // reference to this view's handler.
            this.controller.PropertyChanged += ControllerPropertyChanged;
        }

        private void SetErrorProviderAlignmentForControls()
        {
            HelperClass.SetErrorProviderForControlsInDialog(Controls, this.errorProvider);
            // txtVerkehrswert is the one box that can carry both an errorProvider and a
            // warningProvider icon, and the warning icon is anchored to its top-left corner.
            this.warningProvider.SetIconAlignment(this.txtVerkehrswert, ErrorIconAlignment.TopLeft);
        }

        private void SetControlToFocus()
        {
            ControlToFocus = this.txtBezeichnung;
        }

        #endregion Private Methods

        #region Eventhandler

        /// <summary>
        /// Runs on the UI thread because it touches the providers, and recomputes every mark from
        /// the controller's current data.
        /// </summary>
        [EventSubscription("topic://DORVAFEN.Event.GegenstandRefreshErrorMessages", ThreadOption.UserInterface)]
        public void RefreshErrorWarningInfoProviderMessages(object sender, EventArgs e)
        {
            SetErrorWarningInfoProviderMessages();
        }

        [EventSubscription("topic://DORVAFEN.Event.GegenstandClearErrorMessages", ThreadOption.UserInterface)]
        public void ClearErrorWarningInfoProviderMessages(object sender, EventArgs e)
        {
            // Passing true makes the controller empty its error texts. The warning mark is still
            // read as it stands, because its setter takes no clear flag.
            SetErrorWarningInfoProviderMessages(true);
        }

        private void SetErrorWarningInfoProviderMessages(bool empty = false)
        {
            SetErrorProviderBezeichnung(empty);
            SetErrorProviderSteuerwertEingabe(empty);
            SetErrorProviderVerkehrswert(empty);
            SetWarningProviderVerkehrswertKleinerSteuerwert();
        }

        private void SetErrorProviderBezeichnung(bool clear = false)
        {
            // Each error setter asks the controller to recompute or clear its messages before
            // reading its own property, so a single Validated handler shows current text. A full
            // refresh therefore recomputes three times.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            this.errorProvider.SetError(this.txtBezeichnung, controller.BezeichnungError);
        }

        private void SetErrorProviderSteuerwertEingabe(bool clear = false)
        {
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            this.errorProvider.SetError(this.txtWertAmStichtag, controller.WertAmStichtagError);
        }

        private void SetErrorProviderVerkehrswert(bool clear = false)
        {
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            this.errorProvider.SetError(this.txtVerkehrswert, controller.VerkehrswertError);
        }

        private void SetWarningProviderVerkehrswertKleinerSteuerwert()
        {
            // No refresh call is made here; the warning text is read as the controller holds it,
            // so callers set the errors first.
            this.warningProvider.SetError(this.txtVerkehrswert, controller.VerkehrswertSteuerwertWarning);
        }

        private void TxtBezeichnungValidated(object sender, EventArgs e)
        {
            SetErrorProviderBezeichnung();
        }

        private void TxtSteuerwertValidated(object sender, EventArgs e)
        {
            SetErrorProviderSteuerwertEingabe();

            // The raw text of both boxes is passed rather than the bound values. The warning is
            // read after this call, so it reflects the controller state the call leaves behind.
            controller.EingabeNachVerkehrswertUebernehmen(this.txtWertAmStichtag.Text, this.txtVerkehrswert.Text);

            SetWarningProviderVerkehrswertKleinerSteuerwert();
        }

        private void TxtVerkehrswertValidated(object sender, EventArgs e)
        {
            SetErrorProviderVerkehrswert();

            SetWarningProviderVerkehrswertKleinerSteuerwert();
        }

        private void TxtVerkehrswertChanged(object sender, EventArgs e)
        {
            // TextChanged fires on every keystroke, so the Verkehrswert error and warning marks
            // follow typing instead of waiting for focus to leave. This repeats the work of
            // TxtVerkehrswertValidated.
            SetErrorProviderVerkehrswert();

            SetWarningProviderVerkehrswertKleinerSteuerwert();
        }

        #endregion Eventhandler

        #region PropertyChanged

        private void ControllerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every controller property change, whichever property changed, is rebroadcast to the
            // RefreshGridAllgemein subscribers.
            FireRefreshGridAllgemein();
        }

        #endregion PropertyChanged

        #region EventPublication EFView.RefreshGridAllgemein

        [EventPublication("topic://DORVAFEN.Event.RefreshGridAllgemein", PublicationScope.Global)]
        public event EventHandler RefreshGridAllgemein;

        private void FireRefreshGridAllgemein()
        {
            if (RefreshGridAllgemein != null)
            {
                // Published with PublicationScope.Global and null event args, so subscribers must
                // not rely on the args.
                RefreshGridAllgemein(this, null);
            }
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // Unsubscribes after base.Dispose, which releases the controller's reference to this
            // view.
            this.controller.PropertyChanged -= ControllerPropertyChanged;
        }
        #endregion
    }
}
