/*
 * Entry form for one prior acquisition: its description, the object given, the relation to the
 * donor, the date of the gift, its tax and market value, the tax of the prior acquisition and the
 * allowances used under § 13 (1a/1c and 1b), bound to the injected controller. On load the controller becomes
 * the binding source, the fields get the controller's work item, and the description takes the
 * focus. The two error topics of the general entry screen refresh or clear the controller's error
 * texts and show them at the fields they belong to; a property change of the controller is
 * republished as a refresh of the general grid.
 */
namespace Torderel.DORVAFEN.UI.EFVorerwerbe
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
    /// Form EF Vorerwerbe Erfassung
    /// </summary>
    [SmartPart("DORVAFEN.Type.EFVorerwerbeErfassungView")]
    public class EFVorerwerbeErfassungView : EFViews, IEFGegenstandViewHandler, ISmartPartInfoProvider
    {
        private readonly BindingSource bindingSource = new BindingSource();
        private readonly ErrorProvider errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        private readonly SmartPartInfoProvider infoProvider = new SmartPartInfoProvider();
        private readonly ExtendedTextBox txtBezeichnung;
        private readonly ExtendedTextBox txtZeitpunktZuwendung;
        private readonly ExtendedTextBox txtSteuerwert;
        private readonly ExtendedTextBox txtVerkehrswert;
        private readonly ExtendedTextBox txtSteuerwertVorerwerb;

        [InjectionConstructor]
        public EFVorerwerbeErfassungView()
        {
            this.infoProvider.Items.Add(new WindowSmartPartInfo { Title = "{0}", Description = "" });
            this.bindingSource.DataSource = typeof(EFVorerwerbeErfassungController);
            this.txtBezeichnung = HelperClass.Textfeld("Bezeichnung", this.bindingSource, "Bezeichnung");
            this.txtZeitpunktZuwendung = HelperClass.Textfeld("Zeitpunkt Zuwendung", this.bindingSource, "ZeitpunktZuwendung", "d");
            this.txtSteuerwert = HelperClass.Textfeld("Steuerwert", this.bindingSource, "Steuerwert", "N0");
            this.txtVerkehrswert = HelperClass.Textfeld("Verkehrswert", this.bindingSource, "Verkehrswert", "N0");
            this.txtSteuerwertVorerwerb = HelperClass.Textfeld("zu entrichtende Steuer", this.bindingSource, "SteuerwertVorerwerb", "N0");
            this.Controls.Add(HelperClass.Feldtabelle(this.txtBezeichnung,
                HelperClass.Textfeld("Gegenstand", this.bindingSource, "BezGegenstand"),
                HelperClass.Auswahlfeld("Verhältnis zum Schenker", this.bindingSource, "ArtBeziehung"),
                this.txtZeitpunktZuwendung, this.txtSteuerwert, this.txtVerkehrswert, this.txtSteuerwertVorerwerb,
                HelperClass.Textfeld("Verbrauch § 13 Abs. 1a /1c", this.bindingSource, "Verbrauch13Abs1A", "N0"),
                HelperClass.Textfeld("Verbrauch § 13 Abs. 1b", this.bindingSource, "Verbrauch13Abs1B", "N0")));
            this.errorProvider.ContainerControl = this;
        }

        /// <summary>
        /// Gets or sets the controller of type EFVorerwerbeErfassungController
        /// </summary>
        [Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
        public EFVorerwerbeErfassungController Controller { get; set; }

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
            this.Controller.RefreshErrorWarningInfoProviderMessages(clear);
            this.errorProvider.SetError(this.txtBezeichnung, this.Controller.BezeichnungError);
            this.errorProvider.SetError(this.txtZeitpunktZuwendung, this.Controller.ZeitpunktZuwendungError);
            this.errorProvider.SetError(this.txtSteuerwert, this.Controller.SteuerwertError);
            this.errorProvider.SetError(this.txtVerkehrswert, this.Controller.VerkehrswertError);
            this.errorProvider.SetError(this.txtSteuerwertVorerwerb, this.Controller.SteuerwertVorerwerbError);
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
