/*
 * Binds the entry screen's text boxes to an injected controller and keeps the error icons beside
 * them in step with that controller's error texts. The controller is set through the Controller
 * property before OnLoad. OnLoad makes it the binding data source, hands its WorkItem to all child
 * controls, wires the error provider and subscribes to its PropertyChanged. Every change the
 * controller reports is republished globally as RefreshGridAllgemein. Error icons are refreshed
 * one field at a time on Validated, or for all five checked fields when the refresh or clear
 * topics arrive.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Forms;

namespace Torderel.DORVAFEN.UI.EFMehrfacheErwerbe
{
    [SmartPart("DORVAFEN.Type.EFMehrfacheErwerbeErfassungView")]
    public partial class EFMehrfacheErwerbeErfassungView : EFViews
    {
        /// <summary>
        /// Set only through the Controller property; every load step and error refresh dereferences
        /// it, so it must be assigned before OnLoad runs.
        /// </summary>
        private EFMehrfacheErwerbeErfassungController controller;

        #region constructor
        /// <summary>
        /// This is the constructor the object builder calls; it only builds the designer controls,
        /// whose binding source still points at the controller type rather than an instance.
        /// </summary>
        [InjectionConstructor]
        public EFMehrfacheErwerbeErfassungView()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Must come first: it replaces the design-time type with the live controller, so the
            // bound boxes read and write its properties.
            SetControllerAsBindingSource();
            SetOwnerWorkItemForControls();
            SetErrorProviderAlignmentForControls();
            SetControllerEvents();
            SetControlToFocus();
        }
        private void SetControllerAsBindingSource()
        {
            bindingSourceEFMehrfacheErwerbe.DataSource = controller;
        }
        private void SetOwnerWorkItemForControls()
        {
            HelperClass.SetOwnerWorkItemForAllControlsInDialog(this.Controls, controller.WorkItem);
        }
        private void SetErrorProviderAlignmentForControls()
        {
            HelperClass.SetErrorProviderForControlsInDialog(this.Controls, errorProvider1);
        }
        private void SetControllerEvents()
        {
            Controller.PropertyChanged += ControllerPropertyChanged;
        }
        private void SetControlToFocus()
        {
            ControlToFocus = txtBezeichnung;
        }
        #endregion

        #region Dependency Injection
        /// <summary>
        /// CreateNew makes the builder create a controller when none is registered, so the view
        /// gets one before it loads.
        /// </summary>
        [Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
        public EFMehrfacheErwerbeErfassungController Controller
        {
            get { return controller; }
            set { controller = value; }
        }
        #endregion

        #region SmartPartInfoProvider

        /// <summary>
        /// Answers from infoProvider, which holds only windowSmartPartInfo1, whose title and
        /// description are empty.
        /// </summary>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        public event EventHandler RefreshSmartPartInfo;
        private void FireRefreshSmartPartInfo()
        {
            if (RefreshSmartPartInfo != null)
                RefreshSmartPartInfo(this, EventArgs.Empty);
        }

        #endregion

        #region events subscription ErrorMessages
        /// <summary>
        /// The refresh topic recomputes the messages and shows them, passing false so they are
        /// kept.
        /// </summary>
        [EventSubscription("topic://DORVAFEN.Event.GegenstandRefreshErrorMessages", ThreadOption.UserInterface)]
        public void RefreshErrorWarningInfoProviderMessages(object sender, EventArgs e)
        {
            SetErrorWarningInfoProviderMessages(false);
        }
        [EventSubscription("topic://DORVAFEN.Event.GegenstandClearErrorMessages", ThreadOption.UserInterface)]
        public void ClearErrorWarningInfoProviderMessages(object sender, EventArgs e)
        {
            // The clear topic passes true, which the controller receives as its clear flag before
            // each field's error is read.
            SetErrorWarningInfoProviderMessages(true);
        }
        /// <summary>
        /// Covers the five checked fields in a fixed order; the debts and years boxes never get an
        /// icon here. Each helper asks the controller to recompute before reading its own text, so
        /// one pass triggers five recomputations.
        /// </summary>
        private void SetErrorWarningInfoProviderMessages(bool empty = false)
        {
            SetErrorProviderBezeichnung(empty);
            SetErrorProviderSteuerwert(empty);
            SetErrorProviderVermoegenErsterwerb(empty);
            SetErrorProviderZeitpunktErsterwerb(empty);
            SetErrorProviderSteuerErsterwerb(empty);
        }
        private void SetErrorProviderBezeichnung(bool clear = false)
        {
            // The controller recomputes first so the text read next is current; an empty text
            // makes SetError remove the icon.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider1.SetError(txtBezeichnung, controller.BezeichnungError);
        }
        private void SetErrorProviderSteuerwert(bool clear = false)
        {
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider1.SetError(txtWertVermoegenAktuell, controller.SteuerwertError);
        }
        private void SetErrorProviderVermoegenErsterwerb(bool clear = false)
        {
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider1.SetError(txtWertVermoegenErsterwerb, controller.VermoegenErsterwerbError);
        }
        private void SetErrorProviderZeitpunktErsterwerb(bool clear = false)
        {
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider1.SetError(txtDatumErsterwerb, controller.DatumErsterwerbError);
        }
        private void SetErrorProviderSteuerErsterwerb(bool clear = false)
        {
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider1.SetError(txtSteuerErsterwerb, controller.SteuerErsterwerbError);
        }
        #endregion

        #region events field validation

        /// <summary>
        /// Validated fires after focus leaves the box. Because the bindings push on every property
        /// change, the controller already holds the typed value, so only this field's icon needs
        /// refreshing.
        /// </summary>
        private void TxtBezeichnungValidated(object sender, EventArgs e)
        {
            SetErrorProviderBezeichnung(false);
        }
        private void TxtSteuerwertValidated(object sender, EventArgs e)
        {
            SetErrorProviderSteuerwert(false);
        }

        private void TxtVermoegenErsterwerb(object sender, EventArgs e)
        {
            SetErrorProviderVermoegenErsterwerb(false);
        }

        private void TxtSteuerErsterwerb(object sender, EventArgs e)
        {
            SetErrorProviderSteuerErsterwerb(false);
        }

        #endregion

        #region Events der Controller
        /// <summary>
        /// Any controller property change, whatever its name, leads to exactly one publication.
        /// </summary>
        private void ControllerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            FireRefreshGridAllgemein();
        }
        /// <summary>
        /// Global scope lets subscribers outside this view's work item receive it too.
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.RefreshGridAllgemein", PublicationScope.Global)]
        public event EventHandler RefreshGridAllgemein;
        private void FireRefreshGridAllgemein()
        {
            // The arguments are null, not EventArgs.Empty, so subscribers must not read them.
            if (RefreshGridAllgemein != null)
                RefreshGridAllgemein(this, null);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Ressourcen des Designers bereinigen
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
            // Detaches from the controller so it stops calling into this view after disposal.
            Controller.PropertyChanged -= ControllerPropertyChanged;
        }
    }
}
