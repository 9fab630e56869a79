/*
 * Entry form for one item of gift costs and fees: its description, tax value, market value and
 * whether it is a tax-advice cost, bound to the injected controller. On load the controller becomes
 * the binding source, the fields get the controller's work item, and the description takes the
 * focus. The two error topics of the general entry screen refresh or clear the controller's error
 * texts and show them at the description and the tax value; a property change of the controller is
 * republished as a refresh of the general grid.
 */
namespace Torderel.DORVAFEN.UI.EFKostenGebuehren
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using Torderel.Framework.EventModel;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PresentationModel.SmartParts;
    using Torderel.Framework.Windows.Controls;
    using Torderel.Framework.Windows.Forms;

    /// <summary>
    /// Form EF Kosten und Gebühren Erfassung
    /// </summary>
    [SmartPart("DORVAFEN.Type.EFKostenGebuehrenErfassungView")]
    public class EFKostenGebuehrenErfassungView : EFViews, IEFGegenstandViewHandler, ISmartPartInfoProvider
    {
        private readonly BindingSource bindingSource = new BindingSource();
        private readonly ErrorProvider errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        private readonly SmartPartInfoProvider infoProvider = new SmartPartInfoProvider();
        private readonly ExtendedTextBox txtBezeichnung;
        private readonly ExtendedTextBox txtSteuerwert;

        [InjectionConstructor]
        public EFKostenGebuehrenErfassungView()
        {
            this.infoProvider.Items.Add(new WindowSmartPartInfo { Title = "{0}", Description = "" });
            this.bindingSource.DataSource = typeof(EFKostenGebuehrenErfassungController);
            this.txtBezeichnung = HelperClass.Textfeld("Bezeichnung", this.bindingSource, "Bezeichnung");
            this.txtSteuerwert = HelperClass.Textfeld("Höhe der Kosten", this.bindingSource, "Steuerwert", "N0");
            var cbSteuerberatungskosten = new ExtendedCheckBox { Text = "Steuerberatungskosten", AutoSize = true };
            cbSteuerberatungskosten.DataBindings.Add(new Binding("Checked", this.bindingSource, "IsSteuerberatungskosten", true, DataSourceUpdateMode.OnPropertyChanged));
            this.Controls.Add(HelperClass.Feldtabelle(this.txtBezeichnung, this.txtSteuerwert,
                HelperClass.Textfeld("Verkehrswert", this.bindingSource, "Verkehrswert", "N0"), cbSteuerberatungskosten));
            this.errorProvider.ContainerControl = this;
        }

        /// <summary>
        /// Gets or sets the controller of type EFKostenGebuehrenErfassungController
        /// </summary>
        [Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
        public EFKostenGebuehrenErfassungController Controller { get; set; }

        public event EventHandler RefreshSmartPartInfo;

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.bindingSource.DataSource = this.Controller;
            HelperClass.SetOwnerWorkItemForAllControlsInDialog(this.Controls, this.Controller.WorkItem);
            this.Controller.PropertyChanged += this.ControllerPropertyChanged;
            this.ControlToFocus = this.txtBezeichnung;
        }

        [EventSubscription("topic://DORVAFEN.Event.GegenstandRefreshErrorMessages", ThreadOption.UserInterface)]
        public void RefreshErrorWarningInfoProviderMessages(object sender, EventArgs e)
        {
            this.SetErrorProviderMessages(false);
        }

        [EventSubscription("topic://DORVAFEN.Event.GegenstandClearErrorMessages", ThreadOption.UserInterface)]
        public void ClearErrorWarningInfoProviderMessages(object sender, EventArgs e)
        {
            this.SetErrorProviderMessages(true);
        }

        private void SetErrorProviderMessages(bool clear)
        {
            this.Controller.RefreshErrorWarningInfoProviderMessage(clear);
            this.errorProvider.SetError(this.txtBezeichnung, this.Controller.BezeichnungError);
            this.errorProvider.SetError(this.txtSteuerwert, this.Controller.SteuerwertError);
        }

        private void ControllerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            EventHandler handler = this.RefreshGridAllgemein;
            if (handler != null)
            {
                handler(this, null);
            }
        }

        [EventPublication("topic://DORVAFEN.Event.RefreshGridAllgemein", PublicationScope.Global)]
        public event EventHandler RefreshGridAllgemein;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.Controller != null)
            {
                this.Controller.PropertyChanged -= this.ControllerPropertyChanged;
            }
            base.Dispose(disposing);
        }
    }
}
