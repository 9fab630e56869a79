/*
 * Entry form for one cash holding: its description, tax value and market value. The cash entry has
 * no controller, so the form binds straight to the record that its work item keeps in State under
 * DORVAFEN.State.EFZahlungsmittelErfassungMaskenDaten, and binds again whenever the work item puts
 * another record there and publishes RefreshEinzelerfassungMaskenDaten. The two error topics of
 * the general entry screen show or clear the texts of the cash validation service at the fields.
 * A typed value is published as RefreshGridAllgemein, so the list shows it.
 */
namespace Torderel.DORVAFEN.UI.EFZahlungsmittel
{
    using System;
    using System.Windows.Forms;

    using Torderel.DORVAFEN.EFZahlungsmittel;
    using Torderel.Framework.EventModel;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PresentationModel;
    using Torderel.Framework.PresentationModel.SmartParts;
    using Torderel.Framework.ServiceModel;
    using Torderel.Framework.Windows.Controls;
    using Torderel.Framework.Windows.Forms;

    /// <summary>
    /// Form EF Zahlungsmittel Erfassung
    /// </summary>
    [SmartPart("DORVAFEN.Type.EFZahlungsmittelErfassungView")]
    public class EFZahlungsmittelErfassungView : EFViews, IEFGegenstandViewHandler, ISmartPartInfoProvider
    {
        private readonly BindingSource bindingSource = new BindingSource();
        private readonly ErrorProvider errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        private readonly SmartPartInfoProvider infoProvider = new SmartPartInfoProvider();
        private readonly ExtendedTextBox txtBezeichnung;
        private readonly ExtendedTextBox txtSteuerwert;
        private readonly ExtendedTextBox txtVerkehrswert;

        [InjectionConstructor]
        public EFZahlungsmittelErfassungView()
        {
            this.infoProvider.Items.Add(new WindowSmartPartInfo { Title = "{0}", Description = "" });
            this.bindingSource.DataSource = typeof(EFZahlungsmittelDaten);
            this.txtBezeichnung = HelperClass.Textfeld("Bezeichnung", this.bindingSource, "Bezeichnung");
            this.txtSteuerwert = HelperClass.Textfeld("Steuerwert", this.bindingSource, "Steuerwert", "N0");
            this.txtVerkehrswert = HelperClass.Textfeld("Verkehrswert", this.bindingSource, "Verkehrswert", "N0");
            this.Controls.Add(HelperClass.Feldtabelle(this.txtBezeichnung, this.txtSteuerwert, this.txtVerkehrswert));
            foreach (var feld in new[] { this.txtBezeichnung, this.txtSteuerwert, this.txtVerkehrswert })
            {
                feld.DataBindings[0].BindingComplete += this.FeldBindingComplete;
            }

            this.errorProvider.ContainerControl = this;
        }

        /// <summary>
        /// The work item of the general entry screen that shows this form.
        /// </summary>
        [ServiceDependency]
        public UIWorkItem WorkItem { get; set; }

        private EFZahlungsmittelDaten MaskenDaten
        {
            get { return this.WorkItem.Parent.State["DORVAFEN.State.EFZahlungsmittelErfassungMaskenDaten"] as EFZahlungsmittelDaten; }
        }

        public event EventHandler RefreshSmartPartInfo;

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.bindingSource.DataSource = this.MaskenDaten;
            HelperClass.SetOwnerWorkItemForAllControlsInDialog(this.Controls, this.WorkItem);
            this.ControlToFocus = this.txtBezeichnung;
        }

        [EventSubscription("topic://DORVAFEN.Event.RefreshEinzelerfassungMaskenDaten", ThreadOption.UserInterface)]
        public void OnRefreshEinzelerfassungMaskenDaten(object sender, EventArgs e)
        {
            this.bindingSource.DataSource = this.MaskenDaten;
        }

        /// <summary>
        /// A value written into the record is shown in the list at once, as the other entry forms
        /// do when their controller reports a change.
        /// </summary>
        private void FeldBindingComplete(object sender, BindingCompleteEventArgs e)
        {
            EventHandler handler = this.RefreshGridAllgemein;
            if (e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate && handler != null)
            {
                handler(this, null);
            }
        }

        [EventPublication("topic://DORVAFEN.Event.RefreshGridAllgemein", PublicationScope.Global)]
        public event EventHandler RefreshGridAllgemein;

        [EventSubscription("topic://DORVAFEN.Event.GegenstandRefreshErrorMessages", ThreadOption.UserInterface)]
        public void RefreshErrorWarningInfoProviderMessages(object sender, EventArgs e)
        {
            var validation = this.WorkItem.Services.Get<IEFZahlungsmittelValidation>();
            var daten = this.MaskenDaten;
            this.errorProvider.SetError(this.txtBezeichnung, validation.BezeichnungErrorText(daten.Bezeichnung));
            this.errorProvider.SetError(this.txtSteuerwert, validation.WertAmStichtagErrorText(daten.Steuerwert));
            this.errorProvider.SetError(this.txtVerkehrswert, validation.VerkehrswertErrorText(daten.Verkehrswert));
        }

        [EventSubscription("topic://DORVAFEN.Event.GegenstandClearErrorMessages", ThreadOption.UserInterface)]
        public void ClearErrorWarningInfoProviderMessages(object sender, EventArgs e)
        {
            this.errorProvider.Clear();
        }
    }
}
