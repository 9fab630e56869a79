/*
 * Shows an entry form for one household-goods item, bound to an injected controller that holds the
 * description, the value at the valuation date and the market value. OnLoad binds the controls to
 * that controller, subscribes to its changes and sets up the error and warning icons. Each edit or
 * validation asks the controller to refresh its messages, then copies its error and warning texts
 * onto the text boxes. Every controller property change is republished as a global grid-refresh
 * event. Two subscribed topics let other parts refresh or clear all messages at once.
 */
namespace Torderel.DORVAFEN.UI.EFHausrat
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using Torderel.Framework.EventModel;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PresentationModel.SmartParts;

    /// <summary>
    /// Form EF Hausrat Erfassung
    /// </summary>
    [SmartPart("DORVAFEN.Type.EFHausratErfassungView")]
    public partial class EFHausratErfassungView : EFViews, IEFGegenstandViewHandler, ISmartPartInfoProvider
    {
        /// <summary>
        /// The controller
        /// </summary>
        private EFHausratErfassungController controller;

        #region Controller as property

        /// <summary>
        /// Gets or sets the controller of type EFHausratErfassungController
        /// </summary>
        [Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
        public EFHausratErfassungController Controller
        {
            get { return this.controller; }
            // The injected controller must be set before OnLoad, because every setup step there
            // and most handlers read it.
            set { this.controller = value; }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="EFHausratErfassungView"/> class.
        /// </summary>
        [InjectionConstructor]
        public EFHausratErfassungView()
        {
            // The designer code builds the controls and sets the binding source's DataSource to
            // the controller type only; OnLoad later swaps in the instance.
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets the smart part information.
        /// </summary>
        /// <param name="smartPartInfoType">Type of the smart part information.</param>
        /// <returns>ISmartPartInfo</returns>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // Answers from the designer-built provider, whose one window info has the title "{0}"
            // and an empty description.
            return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        /// <summary>
        /// Occurs when [refresh smart part information].
        /// </summary>
        public event EventHandler RefreshSmartPartInfo;

        /// <summary>
        /// Fires the refresh smart part information.
        /// </summary>
        private void FireRefreshSmartPartInfo()
        {
            // Copying the delegate to a local first means a handler removed after the null check
            // cannot cause a null call.
            EventHandler handler = this.RefreshSmartPartInfo;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Form.Load" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Binding comes first so the text boxes show the controller's current values before
            // the other setup runs.
            this.SetControllerAsBindingSource();
            // Passes the controller's WorkItem down to every control in the dialog, so this needs
            // the injected controller.
            this.SetOwnerWorkItemForControls();
            this.SetControllerEvents();
            this.SetErrorProviderAlignmentForControls();
            this.SetControlToFocus();
        }

        /// <summary>
        /// Sets the controller as binding source.
        /// </summary>
        private void SetControllerAsBindingSource()
        {
            // With the instance as source, the Text bindings write Bezeichnung, Steuerwert and
            // Verkehrswert back on every change, and the two values are shown in N0 format.
            this.bindingSourceEFHausratErfassung.DataSource = this.controller;
        }

        /// <summary>
        /// Sets the owner work item for controls.
        /// </summary>
        private void SetOwnerWorkItemForControls()
        {
            HelperClass.SetOwnerWorkItemForAllControlsInDialog(this.Controls, this.controller.WorkItem);
        }

        /// <summary>
        /// Sets the controller events.
        /// </summary>
        private void SetControllerEvents()
        {
            // Any property change on the controller, whatever its name, reaches
            // ControllerPropertyChanged.
            this.controller.PropertyChanged += this.ControllerPropertyChanged;
        }

        /// <summary>
        /// Set the ErrorProvider Alignment for all controls
        /// </summary>
        private void SetErrorProviderAlignmentForControls()
        {
            HelperClass.SetErrorProviderForControlsInDialog(this.Controls, this.errorProvider);
            // The warning provider also marks txtVerkehrswert, so its icon is placed at the top
            // left of that box.
            this.warningProvider.SetIconAlignment(this.txtVerkehrswert, ErrorIconAlignment.TopLeft);
        }

        /// <summary>
        /// Set the Control to Focus
        /// </summary>
        private void SetControlToFocus()
        {
            ControlToFocus = this.txtBezeichnung;
        }

        /// <summary>
        /// Refreshes the error warning information provider messages.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        [EventSubscription("topic://DORVAFEN.Event.GegenstandRefreshErrorMessages", ThreadOption.UserInterface)]
        public void RefreshErrorWarningInfoProviderMessages(Object sender, EventArgs e)
        {
            // The subscription attribute runs this on the user-interface thread, which the
            // ErrorProvider calls need.
            this.SetErrorWarningInfoProviderMessages();
        }

        /// <summary>
        /// Clears the error warning information provider messages.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        [EventSubscription("topic://DORVAFEN.Event.GegenstandClearErrorMessages", ThreadOption.UserInterface)]
        public void ClearErrorWarningInfoProviderMessages(Object sender, EventArgs e)
        {
            // Passing true makes each refresh below ask the controller to refresh with its clear
            // flag set before its messages are read.
            this.SetErrorWarningInfoProviderMessages(true);
        }

        /// <summary>
        /// Sets the error warning info provider messages.
        /// </summary>
        /// <param name="empty">if set to <c>true</c> [empty].</param>
        private void SetErrorWarningInfoProviderMessages(bool empty = false)
        {
            this.SetErrorProviderBezeichnung(empty);
            this.SetErrorProviderSteuerwertEingabe(empty);
            this.SetErrorProviderVerkehrswert(empty);
            // The warning takes no clear flag; it reads whatever warning the controller holds
            // after the refreshes above.
            this.SetWarningProviderVerkehrswertKleinerSteuerwert();
        }

        /// <summary>
        /// Set ErrorProvider for Bezeichnung
        /// </summary>
        /// <param name="clear">if set to <c>true</c> [clear].</param>
        private void SetErrorProviderBezeichnung(Boolean clear = false)
        {
            // The controller recomputes its messages first, so the text read next is current; an
            // empty text removes the icon.
            this.controller.RefreshErrorWarningInfoProviderMessages(clear);

            this.errorProvider.SetError(this.txtBezeichnung, this.controller.BezeichnungError);
        }

        /// <summary>
        /// Set ErrorProvider for Steuerwert Eingabe
        /// </summary>
        /// <param name="clear">Write true to clear SteuerwertEingabe. Default false.</param>
        private void SetErrorProviderSteuerwertEingabe(Boolean clear = false)
        {
            // Same pattern: refresh the controller, then show its message for the value at the
            // valuation date.
            this.controller.RefreshErrorWarningInfoProviderMessages(clear);

            this.errorProvider.SetError(this.txtWertAmStichtag, this.controller.WertAmStichtagError);
        }

        /// <summary>
        /// Set ErrorProvider for Verkehrswet
        /// </summary>
        /// <param name="clear">Write true to clear Verkehrswert. Default false.</param>
        private void SetErrorProviderVerkehrswert(Boolean clear = false)
        {
            // Same pattern for the market value's error text.
            this.controller.RefreshErrorWarningInfoProviderMessages(clear);

            this.errorProvider.SetError(this.txtVerkehrswert, this.controller.VerkehrswertError);
        }

        /// <summary>
        /// Set WarningProvider for Verkehrswert smaller than Steuerwertstichtag
        /// </summary>
        private void SetWarningProviderVerkehrswertKleinerSteuerwert()
        {
            // A non-empty warning puts the warning icon next to the market value; an empty one
            // removes it.
            this.warningProvider.SetError(this.txtVerkehrswert, this.controller.VerkehrswertSteuerwertWarning);
        }

        /// <summary>
        /// Txts the bezeichnung validated.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void TxtBezeichnungValidated(object sender, EventArgs e)
        {
            this.SetErrorProviderBezeichnung();
        }

        /// <summary>
        /// Txts the steuerwert validated.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void TxtSteuerwertValidated(object sender, EventArgs e)
        {
            // Shows the tax-value error before handing the raw texts on to the controller.
            this.SetErrorProviderSteuerwertEingabe();

            // The raw Text is passed as displayed, which after binding carries N0 group
            // separators, for example 12345 shown as "12,345" in an English culture.
            var steuerwertEingabe = this.txtWertAmStichtag.Text;
            var verkehrswert = this.txtVerkehrswert.Text;

            // The controller may change its values here, so the warning is read only after this
            // call.
            this.controller.EingabeNachVerkehrswertUebernehmen(steuerwertEingabe, verkehrswert);

            this.SetWarningProviderVerkehrswertKleinerSteuerwert();
        }

        /// <summary>
        /// Txts the verkehrswert validated.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void TxtVerkehrswertValidated(object sender, EventArgs e)
        {
            this.SetErrorProviderVerkehrswert();
            // The warning depends on both values, so it is refreshed together with the
            // market-value error.
            this.SetWarningProviderVerkehrswertKleinerSteuerwert();
        }

        /// <summary>
        /// Txts the verkehrswert changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void TxtVerkehrswertChanged(object sender, EventArgs e)
        {
            // TextChanged fires on every keystroke, so the market-value error and warning update
            // while typing, not only when focus leaves.
            this.SetErrorProviderVerkehrswert();
            this.SetWarningProviderVerkehrswertKleinerSteuerwert();
        }

        #region Event controller.PropertyChange

        /// <summary>
        /// Controllers the property changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">A <see cref="T:System.ComponentModel.PropertyChangedEventArgs" /> that contains the event data.</param>
        private void ControllerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The global topic lets other views that show this item refresh their grid after each
            // edit.
            this.FireRefreshGridAllgemein();
        }

        #endregion

        #region Event RefreshGridAllgemein

        /// <summary>
        /// Occurs when [refresh grid allgemein].
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.RefreshGridAllgemein", PublicationScope.Global)]
        public event EventHandler RefreshGridAllgemein;

        /// <summary>
        /// Fires the refresh grid allgemein.
        /// </summary>
        private void FireRefreshGridAllgemein()
        {
            EventHandler handler = this.RefreshGridAllgemein;

            if (handler != null)
            {
                // Subscribers receive null, not EventArgs.Empty, as their event data.
                handler(this, null);
            }
        }

        #endregion

        /// <summary>
        /// Releases unmanaged resources and optionally releases managed resources.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> to release both managed and unmanaged resources;
        /// <c>false</c> to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                // The container owns the binding source and the three ErrorProviders that the
                // designer code created.
                this.components.Dispose();
            }

            base.Dispose(disposing);
            // Removing the handler stops the controller from keeping this view reachable or
            // calling it after disposal.
            this.controller.PropertyChanged -= this.ControllerPropertyChanged;
        }
    }
}
