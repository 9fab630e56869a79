/*
 * Entry form for one indirect gift of land: its description, the kind of favour, the total price
 * or costs, the values of the land, the favoured purchase, production or building costs, and the
 * address and land register data, bound to the injected controller. The fields that only belong to
 * a purchase price or only to building costs are shown as the controller's Visible flags say. On load the controller becomes
 * the binding source, the fields get the controller's work item, and the description takes the
 * focus. The two error topics of the general entry screen refresh or clear the controller's error
 * texts and show them at the fields they belong to; a property change of the controller is
 * republished as a refresh of the general grid.
 */
namespace Torderel.DORVAFEN.UI.EFMittelbareGrundstSchenk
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
    /// Form EF Mittelbare Grundstücksschenkung Erfassung
    /// </summary>
    [SmartPart("DORVAFEN.Type.EFMittelbareGrundstSchenkErfassungView")]
    public class EFMittelbareGrundstSchenkErfassungView : EFViews, IEFGegenstandViewHandler, ISmartPartInfoProvider
    {
        private readonly BindingSource bindingSource = new BindingSource();
        private readonly ErrorProvider errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        private readonly SmartPartInfoProvider infoProvider = new SmartPartInfoProvider();
        private readonly ExtendedTextBox txtBezeichnung;
        private readonly ExtendedTextBox txtGesamtpreisGesamtkosten;
        private readonly ExtendedTextBox txtVerkehrswert;

        [InjectionConstructor]
        public EFMittelbareGrundstSchenkErfassungView()
        {
            this.infoProvider.Items.Add(new WindowSmartPartInfo { Title = "{0}", Description = "" });
            this.bindingSource.DataSource = typeof(EFMittelbareGrundstSchenkErfassungController);
            this.txtBezeichnung = HelperClass.Textfeld("Bezeichnung", this.bindingSource, "Bezeichnung");
            this.txtGesamtpreisGesamtkosten = HelperClass.Textfeld("Gesamtpreis/Gesamtkosten", this.bindingSource, "GesamtpreisGesamtkosten", "N0");
            this.txtVerkehrswert = this.Sichtbar(HelperClass.Textfeld("Verkehrswert des Grundstücks", this.bindingSource, "Verkehrswert", "N0"), "VerkehrswertVisible");
            this.Controls.Add(HelperClass.Feldtabelle(this.txtBezeichnung,
                HelperClass.Auswahlfeld("Art der Zuwendung", this.bindingSource, "ArtZuwendung"),
                this.txtGesamtpreisGesamtkosten, this.txtVerkehrswert,
                HelperClass.Textfeld("Steuerwert berechnet", this.bindingSource, "SteuerwertBerechnet", "N0"),
                HelperClass.Textfeld("Steuerwert des Grundstücks", this.bindingSource, "SteuerwertHatVorrang", "N0"),
                this.Sichtbar(HelperClass.Textfeld("Steuerwert berechnet vor Umbau", this.bindingSource, "SteuerwertBerechneVorUmbau", "N0"), "SteuerwertBerechnetVorUmbauVisible"),
                this.Sichtbar(HelperClass.Textfeld("Steuerwert vor Umbau", this.bindingSource, "SteuerwertHatVorrangVorUmbau", "N0"), "SteuerwertHatVorrangVorUmbauVisible"),
                this.Sichtbar(HelperClass.Textfeld("Zuwendung Kaufpreis", this.bindingSource, "ZuwendungKaufpreis", "N0"), "ZuwendungKaufpreisVisible"),
                this.Sichtbar(HelperClass.Textfeld("Zuwendung Herstellungskosten", this.bindingSource, "ZuwendungHerstellungskosten", "N0"), "ZuwendungHerstellungskostenVisible"),
                this.Sichtbar(HelperClass.Textfeld("Zuwendung Baukosten", this.bindingSource, "ZuwendungBaukosten", "N0"), "ZuwendungBaukostenVisible"),
                HelperClass.Textfeld("Straße und Hausnummer", this.bindingSource, "StrasseHsnr"),
                HelperClass.Textfeld("PLZ", this.bindingSource, "PLZ"),
                HelperClass.Textfeld("Ort", this.bindingSource, "Ort"),
                HelperClass.Textfeld("Grundbuch bzw. Katasterbezeichnung", this.bindingSource, "Grundbuch"),
                HelperClass.Textfeld("Finanzamt", this.bindingSource, "Finanzamt"),
                HelperClass.Textfeld("Steuernummer", this.bindingSource, "Steuernummer")));
            this.errorProvider.ContainerControl = this;
        }

        /// <summary>
        /// Gets or sets the controller of type EFMittelbareGrundstSchenkErfassungController
        /// </summary>
        [Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
        public EFMittelbareGrundstSchenkErfassungController Controller { get; set; }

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
            this.errorProvider.SetError(this.txtGesamtpreisGesamtkosten, this.Controller.GesamtpreisGesamtkostenError);
            this.errorProvider.SetError(this.txtVerkehrswert, this.Controller.VerkehrswertError);
        }

        private ExtendedTextBox Sichtbar(ExtendedTextBox feld, string sichtbarkeit)
        {
            feld.DataBindings.Add(new Binding("Visible", this.bindingSource, sichtbarkeit, true, DataSourceUpdateMode.Never));
            return feld;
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
