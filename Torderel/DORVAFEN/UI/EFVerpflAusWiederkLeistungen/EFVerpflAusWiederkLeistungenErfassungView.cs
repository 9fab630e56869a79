/*
 * Connects the entry fields to an injected controller and keeps error icons and the overview grid
 * in step with it. The controller arrives through property injection and must be set before
 * OnLoad, because every setup step there uses it. OnLoad points the form's binding source at the
 * controller instance, gives each person combo its own list, attaches the helper settings, then
 * subscribes to the controller's PropertyChanged, which Dispose removes again. Field validation
 * and the refresh or clear topics pull error texts from the controller into errorProvider1. Any
 * controller change is passed on as a global RefreshGridAllgemein event.
 */
using System;
using System.ComponentModel;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;

namespace Torderel.DORVAFEN.UI.EFVerpflAusWiederkLeistungen
{
    [SmartPart("DORVAFEN.Type.EFVerpflAusWiederkLeistungenErfassungView")]

    public partial class EFVerpflAusWiederkLeistungenErfassungView : EFViews, IEFGegenstandViewHandler, ISmartPartInfoProvider
    {
        /// <summary>
        /// With NotPresentBehavior.CreateNew the builder creates a new controller when none is
        /// registered, so after injection this property is not expected to be null. Dispose also
        /// goes through it to unsubscribe.
        /// </summary>
        [Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
        public EFVerpflAusWiederkLeistungenErfassungController Controller
        {
            get { return controller; }
            set { controller = value; }
        }

        /// <summary>
        /// Only builds the controls. Property injection runs after the constructor, so the
        /// controller must not be used here.
        /// </summary>
        [InjectionConstructor]
        public EFVerpflAusWiederkLeistungenErfassungView()
        {
            InitializeComponent();
        }

        #region SmartPart Implementierung

        /// <summary>
        /// Get the Infoprovider for this Control
        /// </summary>
        /// <param name="smartPartInfoType">Type of the Info</param>
        /// <returns></returns>

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // infoProvider holds the single windowSmartPartInfo1 added in InitializeComponent,
            // which has an empty title and description.
            return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        /// <summary>
        /// Event is fired when SmartPartInfo updated
        /// </summary>
        public event EventHandler RefreshSmartPartInfo;

        /// <summary>
        /// Informs the Profile that it should request new Info from the View
        /// </summary>
        private void FireRefreshSmartPartInfo()
        {
            // The null check prevents a NullReferenceException when no one has subscribed.
            if (this.RefreshSmartPartInfo != null)
                this.RefreshSmartPartInfo(this, EventArgs.Empty);
        }

        #endregion

        /// <summary>
        /// Einstellung der BindingSource auf den MVP-Controller
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // This must come first, so that the bound text boxes and combos read the controller's
            // current values before the combos are filled.
            SetControllerAsBindingSource();
            // A combo needs its list before SelectedValue can be matched against a Key.
            ConfigureComboboxPersonenBindings();
            SetOwnerWorkItemForControls();
            SetErrorProviderAlignmentForControls();
            // The handler is attached only after binding and combo setup, so controller changes
            // caused by those earlier steps never reach ControllerPropertyChanged. Removing a
            // handler that was never attached does nothing, so Dispose is harmless for a view that
            // never loaded.
            SetControllerEvents();
            SetControlToFocus();
        }

        #region BindingSource auf den MVP-Controller

        /// <summary>
        /// Binden vom Entitätsobjekt an die Controls
        /// </summary>
        private void SetControllerAsBindingSource()
        {
            // Replaces the controller type set by the designer with the live instance, so the
            // bindings stop describing the schema and start reading and writing real values.
            bindingSourceEFVerpflAusWiederkLeistungen.DataSource = this.controller;
        }

        #endregion

        /// <summary>
        /// Configure Comboboxes to show Berechtigter and ZweiterBerechtigter
        /// </summary>
        private void ConfigureComboboxPersonenBindings()
        {
            //ComboboxBerechtigter
            //create new BindingSource
            this.berechtigter1BindingSource = new System.Windows.Forms.BindingSource();
            //bind Datasource to BindingSource
            this.berechtigter1BindingSource.DataSource = this.Controller.PersonenListe;
            // Each combo gets its own BindingSource over the same PersonenListe. A shared one
            // would share a position, and picking a first beneficiary would then move the second.
            this.cbBerechtigter.DisplayMember = "value";
            this.cbBerechtigter.ValueMember = "Key";
            //set Datasource
            this.cbBerechtigter.DataSource = this.berechtigter1BindingSource;
            //set SelectedValue
            this.cbBerechtigter.SelectedValue = this.Controller.IdBerechtigter1;


            //Combobox ZweiterBerechtigter
            //create new BindingSource
            this.berechtigter2BindingSource = new System.Windows.Forms.BindingSource();
            //bind Datasource to BindingSource
            this.berechtigter2BindingSource.DataSource = this.Controller.PersonenListe;
            // Separate from berechtigter1BindingSource for the same reason: the two selections
            // must stay independent.
            this.cbZweiterBerechtigter.DisplayMember = "value";
            this.cbZweiterBerechtigter.ValueMember = "Key";
            //set Datasource
            this.cbZweiterBerechtigter.DataSource = this.berechtigter2BindingSource;
            //set SelectedValue
            this.cbZweiterBerechtigter.SelectedValue = this.Controller.IdBerechtigter2;
        }

        #region Eigene Validierungen

        /// <summary>
        /// Einstellungen f. alle Controls im SmartPart
        /// </summary>
        private void SetOwnerWorkItemForControls()
        {
            // The WorkItem comes from the controller, so this works only once injection has
            // happened.
            HelperClass.SetOwnerWorkItemForAllControlsInDialog(this.Controls, controller.WorkItem);
        }

        /// <summary>
        /// Ausrichtung der ErrorProvider-Symbole für die Gegenstandcontrols
        /// </summary>
        private void SetErrorProviderAlignmentForControls()
        {
            HelperClass.SetErrorProviderForControlsInDialog(this.Controls, errorProvider1);
        }

        /// <summary>
        /// setzte Events
        /// </summary>
        private void SetControllerEvents()
        {
            this.controller.PropertyChanged += new PropertyChangedEventHandler(ControllerPropertyChanged);
        }

        /// <summary>
        /// Bestimmt das Control, das den Focus bekommt
        /// </summary>
        private void SetControlToFocus()
        {
            ControlToFocus = txtBezeichnung;
        }

        #region Refresh/Clear Error-, Warning-, InfoProvider Messages

        /// <summary>
        /// Aktualisieren der Error-, Warning- und InfoProvider Messages auf allen Controls, falls proaktiv eingestellt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [EventSubscription("topic://DORVAFEN.Event.GegenstandRefreshErrorMessages", ThreadOption.UserInterface)]
        public void RefreshErrorWarningInfoProviderMessages(object sender, EventArgs e)
        {
            // ThreadOption.UserInterface delivers the topic on the UI thread, which ErrorProvider
            // calls need.
            SetErrorWarningInfoProviderMessages();
        }

        /// <summary>
        /// Löschen der Error-, Warning- und InfoProvider Messages auf allen Controls
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [EventSubscription("topic://DORVAFEN.Event.GegenstandClearErrorMessages", ThreadOption.UserInterface)]
        public void ClearErrorWarningInfoProviderMessages(object sender, EventArgs e)
        {
            // Passing true asks the controller to clear its messages, so the error texts read
            // afterwards remove the icons.
            SetErrorWarningInfoProviderMessages(true);
        }

        /// <summary>
        /// Einbindung der ErrorProvider-Symbole f. die Gegenstandscontrols
        /// </summary>
        private void SetErrorWarningInfoProviderMessages(bool empty = false)
        {
            // Only the three mandatory fields get error icons. Each helper refreshes the
            // controller itself, so it also works alone from a Validated handler, and a full
            // refresh calls the controller three times.
            SetErrorProviderBezeichnung(empty);
            SetErrorProviderKapitalwertVerkehrswert(empty);
            SetErrorProviderKapitalwertSteuerwert(empty);
        }

        /// <summary>
        /// Setzen Fehlermeldungen (Bezeichnung)
        /// </summary>
        /// <param name="clear"></param>
        private void SetErrorProviderBezeichnung(Boolean clear = false)
        {
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            // ErrorProvider removes the icon when the text is null or empty. A non-empty
            // BezeichnungError shows it next to txtBezeichnung.
            errorProvider1.SetError(txtBezeichnung, controller.BezeichnungError);
        }

        /// <summary>
        /// Setzen Fehlermeldungen (Kapitalwert WVermögen)
        /// </summary>
        /// <param name="clear"></param>
        private void SetErrorProviderKapitalwertVerkehrswert(Boolean clear = false)
        {
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider1.SetError(txtKapitalwertVW, controller.VerkehrswertError);
        }

        /// <summary>
        /// Setzen Fehlermeldungen (Kapitalwert SchenkungSteuerLV)
        /// </summary>
        /// <param name="clear"></param>
        private void SetErrorProviderKapitalwertSteuerwert(Boolean clear = false)
        {
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider1.SetError(txtKapitalwertSW, controller.SteuerwertError);
        }

        #endregion

        #region Control- und FormValidierung

        /// <summary>
        /// Validierung von txtBezeichnung
        /// </summary>
        private void TxtBezeichnungValidated(object sender, EventArgs e)
        {
            // The binding uses OnPropertyChanged, so by the time Validated fires the controller
            // already holds the typed value.
            SetErrorProviderBezeichnung();
        }

        /// <summary>
        /// Validierung von txtKapitalwertVW
        /// </summary>
        private void TxtKapitalwertVWValidated(object sender, EventArgs e)
        {
            // Fires when focus leaves the field. The displayed text uses the N0 format, so no
            // decimal places are shown.
            SetErrorProviderKapitalwertVerkehrswert();
        }

        /// <summary>
        /// Validierung von txtKapitalwertSW
        /// </summary>
        private void TxtKapitalwertSWValidated(object sender, EventArgs e)
        {
            SetErrorProviderKapitalwertSteuerwert();
        }

        #endregion

        #endregion

        /// <summary>
        /// Any property name triggers the refresh, including properties that no control shows.
        /// </summary>
        private void ControllerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //tell EFListe of change
            FireRefreshGridAllgemein();
        }

        #region Events

        /// Tell EFListe of changes
        [EventPublication("topic://DORVAFEN.Event.RefreshGridAllgemein", PublicationScope.Global)]
        public event EventHandler RefreshGridAllgemein;
        /// <summary>
        /// This is published in global scope, so every subscriber of the topic is told. The
        /// EventArgs passed is null, so handlers must not read it.
        /// </summary>
        private void FireRefreshGridAllgemein()
        {
            if (this.RefreshGridAllgemein != null)
                this.RefreshGridAllgemein(this, null);
        }

        #endregion
    }
}
