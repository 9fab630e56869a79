/*
 * Provides a Windows Forms view for entering one charge, bound to an injected controller. OnLoad
 * attaches the controller to the binding source, fills the beneficiary list, hands the
 * controller's work item and the error provider to all controls, subscribes to the controller's
 * property changes and sets the initial focus. Validated and TextChanged handlers, plus two broker
 * topics, ask the controller to refresh its error texts and then show them beside the fields. Any
 * controller property change republishes a global grid refresh event. The controller must be
 * injected before OnLoad, because the load steps and Dispose dereference it without checks.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.Windows.Forms;

namespace Torderel.DORVAFEN.UI.EFLasten
{
    using Torderel.Framework.Windows.Controls.ExtenderProviders;

    /// <summary>
    /// Ansicht zur Erfassung der EFLasten.
    /// </summary>
    [SmartPart("DORVAFEN.Type.EFLastenErfassungView")]
    public class EFLastenErfassungView : EFViews, IEFGegenstandViewHandler, ISmartPartInfoProvider
    {
        /// <summary>
        /// Set through the Controller property by dependency injection, which creates a new
        /// controller when none is present. It is null until then.
        /// </summary>
        private EFLastenErfassungController controller;
        /// <summary>
        /// Created anew on each load; it wraps the controller's PersonenListe as the combo box's
        /// item source.
        /// </summary>
        private BindingSource personenlisteBindingSource;
        /// <summary>
        /// Container that owns bindingSourceEFLasten and errorProvider, which are both created with
        /// it, so disposing it in Dispose also releases those two components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Every data-bound field goes through this source: Bezeichnung, Beschreibung,
        /// IdBerechtigter, KapitalwertSw, JahreswertSw and KapitalwertVw are resolved as member
        /// names on whatever DataSource holds.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceEFLasten;
        private WindowSmartPartInfo windowSmartPartInfo1;
        private ExtendedTableLayoutPanel tlpMain;
        private ExtendedGroupBox extGBAllgemein;
        private ExtendedGroupBox extgpBerechnungsdaten;
        private ExtendedLabel lbBezeichnung;
        private ExtendedTextBox txtBezeichnung;
        private ExtendedLabel lbBeschreibung;
        private ExtendedTextBox txtBeschreibung;
        /// <summary>
        /// Flags txtBezeichnung, txtKapitalwertSwEingabe and txtKapitalwertVw as mandatory. These
        /// are the same three fields that get error texts from the controller.
        /// </summary>
        private MarkerProvider markerProvider1;
        private ExtendedLabel lbKapitalwertVw;
        private ExtendedLabel lbJahreswertSw;
        private ExtendedLabel lbKapitalwertSw;
        private ExtendedLabel lbBerechtigter;
        private ExtendedTextBox txtKapitalwertVw;
        private ExtendedTextBox txtJahreswertSw;
        /// <summary>
        /// One error icon per field. SetError with an empty text removes the icon, so whatever text
        /// the controller reports decides whether the icon is shown.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider;
        /// <summary>
        /// Drop-down list whose SelectedValue is bound to IdBerechtigter. Its items are assigned
        /// only in OnLoad, not in the designer code.
        /// </summary>
        private ExtendedComboBox cbBerechtigter;
        private ExtendedLabel lbKapitalwertSwEingabe;
        private ExtendedLabel lbKapitalwertSwBerechnet;
        /// <summary>
        /// Read-only and skipped by the tab key. It has no binding and no handler in this view.
        /// </summary>
        private ExtendedTextBox txtKapitalwertBerechnet;
        private ExtendedTextBox txtKapitalwertSwEingabe;
        private System.Windows.Forms.Button btnBewertung;
        /// <summary>
        /// Holds windowSmartPartInfo1 as its only item and answers GetSmartPartInfo for the view.
        /// </summary>
        private SmartPartInfoProvider infoProvider;

        /// <summary>
        /// Controller
        /// </summary>
        [Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
        public EFLastenErfassungController Controller
        {
            get { return controller; }
            // The setter only swaps the field. Replacing the controller after OnLoad would leave
            // the bindings and the PropertyChanged subscription on the old instance, while Dispose
            // would unsubscribe from the new one.
            set { controller = value; }
        }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        [InjectionConstructor]
        public EFLastenErfassungView()
        {
            // The bindings created here point at bindingSourceEFLasten, whose DataSource is only
            // the controller type until OnLoad assigns the instance.
            InitializeComponent();
        }

        /// <summary>
        /// OnLoad.
        /// </summary>
        /// <param name="e">Event-Args</param>
        protected override void OnLoad(EventArgs e)
        {
            // Load handlers raised by the base call run before the controller is bound, so they
            // still see the type placeholder as the data source.
            base.OnLoad(e);
            // Assigning the instance first makes every bound control read its value from the
            // injected controller before the other setup steps run.
            SetControllerAsBindingSource();
            // Needs the controller instance because it reads PersonenListe and IdBerechtigter from
            // it. It therefore has to follow the data source assignment.
            ConfigureComboxPersonenBindings();
            // Controls holds only tlpMain directly, and all fields sit inside that panel.
            SetOwnerWorkItemForControls();
            SetErrorProviderAlignmentForControls();
            // Subscribing after the combo box setup means any property change the controller
            // raises during the earlier steps does not reach ControllerPropertyChanged, so loading
            // raises no grid refresh through this handler.
            SetControllerEvents();
            SetControlToFocus();
        }

        private void SetControllerAsBindingSource()
        {
            // Replaces the type placeholder set in InitializeComponent with the live instance. The
            // bindings then read the controller's current values through it.
            bindingSourceEFLasten.DataSource = controller;
        }

        private void ConfigureComboxPersonenBindings()
        {
            // Created without the components container, so the components.Dispose call in Dispose
            // does not cover this source. A new one is made on every load.
            personenlisteBindingSource = new BindingSource();
            personenlisteBindingSource.DataSource = Controller.PersonenListe;
            // List entries must expose Key and Value members, and Key must have the same type as
            // IdBerechtigter, or selecting by value finds no entry.
            cbBerechtigter.DisplayMember = "Value";
            cbBerechtigter.ValueMember = "Key";
            // DataSource is set after DisplayMember and ValueMember, so the list binds with both
            // already in place. With a non-empty list, assigning the data source moves the
            // selection to the first entry, and the OnPropertyChanged binding may write that
            // entry's key into IdBerechtigter.
            cbBerechtigter.DataSource = personenlisteBindingSource;
            // The SelectedValue binding was attached before the combo box had items, so the
            // current beneficiary is selected again explicitly once the list is set.
            cbBerechtigter.SelectedValue = Controller.IdBerechtigter;
        }

        private void SetOwnerWorkItemForControls()
        {
            // Passes the controller's work item to every control in the dialog.
            HelperClass.SetOwnerWorkItemForAllControlsInDialog(Controls, controller.WorkItem);
        }

        private void SetErrorProviderAlignmentForControls()
        {
            // The same errorProvider instance is given to every field, and SetError later targets
            // individual boxes on it.
            HelperClass.SetErrorProviderForControlsInDialog(Controls, errorProvider);
        }

        private void SetControllerEvents()
        {
            // This subscription is removed again in Dispose, so the controller does not keep
            // raising events into a disposed view.
            controller.PropertyChanged += ControllerPropertyChanged;
        }

        private void SetControlToFocus()
        {
            // The Bezeichnung box is the field that receives focus when the view is shown.
            ControlToFocus = txtBezeichnung;
        }

        #region ISmartPartInfoProvider Members
        /// <summary>
        /// Liefert die Smartpart-Informationen.
        /// </summary>
        /// <param name="smartPartInfoType">Smartparttype</param>
        /// <returns>Smartpart Informationen</returns>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // Delegates to infoProvider, which holds windowSmartPartInfo1 with an empty
            // description and the title "{0}".
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        /// <summary>
        /// Smartpart-Informationen aktualisieren
        /// </summary>
        public event EventHandler RefreshSmartPartInfo;

        /// <summary>
        /// Löst RefreshSmartPartInfo aus
        /// </summary>
        private void FireRefreshSmartPartInfo()
        {
            // The null-conditional call makes raising the event a no-op when nobody has
            // subscribed.
            this.RefreshSmartPartInfo?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region EventHandler

        /// <summary>
        /// The broker delivers these topics on the UI thread, which the errorProvider calls
        /// require.
        /// </summary>
        [EventSubscription("topic://DORVAFEN.Event.GegenstandRefreshErrorMessages", ThreadOption.UserInterface)]
        public void RefreshErrorWarningInfoProviderMessages(object sender, EventArgs e)
        {
            // Passing false asks the controller to recompute its texts rather than clear them.
            this.SetErrorWarningInfoProviderMessages(false);
        }

        [EventSubscription("topic://DORVAFEN.Event.GegenstandClearErrorMessages", ThreadOption.UserInterface)]
        public void ClearErrorWarningInfoProviderMessages(object sender, EventArgs e)
        {
            // The clear flag is only forwarded to the controller. The texts shown afterwards are
            // whatever the controller reports.
            this.SetErrorWarningInfoProviderMessages(true);
        }

        /// <summary>
        ///  setze die Fehler
        /// </summary>
        /// <param name="empty">leeren</param>
        private void SetErrorWarningInfoProviderMessages(bool empty = false)
        {
            // Each of the three helpers calls the controller's refresh itself, so one call here
            // runs that refresh three times.
            this.SetErrorProviderBezeichnung(empty);
            // The order is Bezeichnung, then KapitalwertSwEingabe, then KapitalwertVw. The empty
            // flag reaches every one of the three controller refresh calls unchanged.
            this.SetErrorProviderKapitalwertSwEingabe(empty);
            this.SetErrorProviderKapitalwertVw(empty);
        }

        /// <summary>
        /// setze die Fehler für Bezeichnung
        /// </summary>
        /// <param name="clear">leeren</param>
        private void SetErrorProviderBezeichnung(bool clear = false)
        {
            // The refresh must run before BezeichnungError is read. Otherwise the icon would show
            // the text from the state before the last edit.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            // For example, if the refresh leaves BezeichnungError empty, SetError removes the icon
            // beside txtBezeichnung.
            errorProvider.SetError(this.txtBezeichnung, controller.BezeichnungError);
        }

        /// <summary>
        /// setze die Fehler für Kapitalwert Eingabe.
        /// </summary>
        /// <param name="clear">leeren</param>
        private void SetErrorProviderKapitalwertSwEingabe(bool clear = false)
        {
            // Same refresh-then-read order as for Bezeichnung, applied to KapitalwertSwError.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            // The tax value error is shown on the input box txtKapitalwertSwEingabe, not on the
            // read-only computed box above it.
            errorProvider.SetError(this.txtKapitalwertSwEingabe, controller.KapitalwertSwError);
        }

        /// <summary>
        /// setze die Fehler für Kapitalwert Vw.
        /// </summary>
        /// <param name="clear">leeren</param>
        private void SetErrorProviderKapitalwertVw(bool clear = false)
        {
            // Same refresh-then-read order, applied to KapitalwertVwError.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            // This is the only helper reached from two events, TextChanged and Validated, so it
            // runs most often.
            errorProvider.SetError(this.txtKapitalwertVw, controller.KapitalwertVwError);
        }

        /// <summary>
        /// txtBezeichnung wurde verlassen.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event-Args</param>
        private void TxtBezeichnungValidated(object sender, EventArgs e)
        {
            // Validated fires only when focus leaves the box and validation has passed. The
            // Bezeichnung error therefore updates on leaving the box, not while typing.
            this.SetErrorProviderBezeichnung();
        }

        /// <summary>
        /// txtKapitalwertSwEingabe wurde verlassen.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event-Args</param>
        private void TxtKapitalwertSwEingabeValidated(object sender, EventArgs e)
        {
            // KapitalwertSw is bound with OnPropertyChanged and formatting enabled, so the typed
            // text has already been parsed into the controller when this error is read.
            this.SetErrorProviderKapitalwertSwEingabe();
            // The error is shown first. Then the raw texts of both boxes go to the controller. If
            // that changes KapitalwertVw, the binding updates txtKapitalwertVw, and its
            // TextChanged handler refreshes that field's error as well.
            controller.EingabeNachKapitalwertVwUebernehmen(txtKapitalwertSwEingabe.Text, txtKapitalwertVw.Text);
        }

        /// <summary>
        /// txtKapitalwertVw wurde verlassen.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event-Args</param>
        private void TxtKapitalwertVwValidated(object sender, EventArgs e)
        {
            // TextChanged already refreshes this error on each change. This call repeats it once
            // when the user leaves the box.
            this.SetErrorProviderKapitalwertVw();
        }

        /// <summary>
        /// txtKapitalwertVw text changed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event-Args</param>
        private void TxtKapitalwertVwTextChanged(object sender, EventArgs e)
        {
            // TextChanged fires on every keystroke and on every binding update, so the market
            // value error follows the text as it changes.
            this.SetErrorProviderKapitalwertVw();
        }

        /// <summary>
        /// EF-Gegenstand wurde geändert
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event-Args</param>
        private void ControllerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every property change, whatever its name, raises the grid refresh. Because the
            // bindings update with OnPropertyChanged, typing in a bound box can trigger one
            // refresh per keystroke.
            FireRefreshGridAllgemein();
        }

        /// <summary>
        /// Grid im zweiten BearbeitungsTab aktualisieren.
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.RefreshGridAllgemein", PublicationScope.Global)]
        public event EventHandler RefreshGridAllgemein;

        /// <summary>
        /// Global publication scope means subscribers to this topic receive it regardless of which
        /// work item they belong to.
        /// </summary>
        private void FireRefreshGridAllgemein()
        {
            // The event args are null, so subscribers must not dereference e.
            this.RefreshGridAllgemein?.Invoke(this, null);
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be
        /// disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is set by InitializeComponent, which the constructor always calls. The
            // null check matters only if construction failed, and with disposing false the managed
            // components are skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base class disposes before the controller subscription is removed. Code in the
            // base Dispose therefore still runs while ControllerPropertyChanged is attached.
            base.Dispose(disposing);
          
            // This runs after base.Dispose and assumes the controller was injected; with a null
            // controller it throws.
            controller.PropertyChanged -= ControllerPropertyChanged;
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer code. The text, combo and capital value bindings are formatting-enabled and
        /// write back on each property change. The numeric boxes use format "N0", so a value of
        /// 12345.6 is shown as "12,346" under en-US culture: rounded, no decimals, with group
        /// separators. At design time the binding source gets only the controller type. The error
        /// provider never blinks and takes its icon from the resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EFLastenErfassungView));
            this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
            this.tlpMain = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.txtKapitalwertSwEingabe = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.bindingSourceEFLasten = new System.Windows.Forms.BindingSource(this.components);
            this.txtKapitalwertBerechnet = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.lbKapitalwertSwEingabe = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbKapitalwertSwBerechnet = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.cbBerechtigter = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
            this.txtKapitalwertVw = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtJahreswertSw = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.lbBerechtigter = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbKapitalwertVw = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbJahreswertSw = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbKapitalwertSw = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.txtBeschreibung = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.lbBeschreibung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.txtBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.lbBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.extgpBerechnungsdaten = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.extGBAllgemein = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.btnBewertung = new System.Windows.Forms.Button();
            this.markerProvider1 = new Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider();
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFLasten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // windowSmartPartInfo1
            // 
            this.windowSmartPartInfo1.AcceptButton = null;
            this.windowSmartPartInfo1.CancelButton = null;
            this.windowSmartPartInfo1.Description = "";
            this.windowSmartPartInfo1.Title = "{0}";
            this.infoProvider.Items.Add(this.windowSmartPartInfo1);
            // 
            // tlpMain
            // 
            this.tlpMain.AutoScroll = true;
            this.tlpMain.BackColor = System.Drawing.SystemColors.Control;
            this.tlpMain.ColumnCount = 10;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMain.Controls.Add(this.txtKapitalwertSwEingabe, 4, 8);
            this.tlpMain.Controls.Add(this.txtKapitalwertBerechnet, 4, 7);
            this.tlpMain.Controls.Add(this.lbKapitalwertSwEingabe, 2, 8);
            this.tlpMain.Controls.Add(this.lbKapitalwertSwBerechnet, 2, 7);
            this.tlpMain.Controls.Add(this.cbBerechtigter, 4, 4);
            this.tlpMain.Controls.Add(this.txtKapitalwertVw, 4, 10);
            this.tlpMain.Controls.Add(this.txtJahreswertSw, 4, 9);
            this.tlpMain.Controls.Add(this.lbBerechtigter, 1, 4);
            this.tlpMain.Controls.Add(this.lbKapitalwertVw, 1, 10);
            this.tlpMain.Controls.Add(this.lbJahreswertSw, 1, 9);
            this.tlpMain.Controls.Add(this.lbKapitalwertSw, 1, 6);
            this.tlpMain.Controls.Add(this.txtBeschreibung, 4, 3);
            this.tlpMain.Controls.Add(this.lbBeschreibung, 1, 3);
            this.tlpMain.Controls.Add(this.txtBezeichnung, 4, 2);
            this.tlpMain.Controls.Add(this.lbBezeichnung, 1, 2);
            this.tlpMain.Controls.Add(this.extgpBerechnungsdaten, 1, 5);
            this.tlpMain.Controls.Add(this.extGBAllgemein, 1, 1);
            this.tlpMain.Controls.Add(this.btnBewertung, 6, 7);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 12;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.Size = new System.Drawing.Size(800, 340);
            this.tlpMain.TabIndex = 0;
            // 
            // txtKapitalwertSwEingabe
            // 
            this.txtKapitalwertSwEingabe.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtKapitalwertSwEingabe.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFLasten, "KapitalwertSw", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtKapitalwertSwEingabe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtKapitalwertSwEingabe.Location = new System.Drawing.Point(280, 252);
            this.markerProvider1.SetMandatory(this.txtKapitalwertSwEingabe, true);
            this.txtKapitalwertSwEingabe.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.txtKapitalwertSwEingabe.Name = "txtKapitalwertSwEingabe";
            this.markerProvider1.SetNoteLinkText(this.txtKapitalwertSwEingabe, "");
            this.markerProvider1.SetNoteText(this.txtKapitalwertSwEingabe, "");
            this.txtKapitalwertSwEingabe.Size = new System.Drawing.Size(120, 22);
            this.txtKapitalwertSwEingabe.TabIndex = 13;
            this.txtKapitalwertSwEingabe.Validated += new System.EventHandler(this.TxtKapitalwertSwEingabeValidated);
            // 
            // bindingSourceEFLasten
            // 
            this.bindingSourceEFLasten.DataSource = typeof(EFLastenErfassungController);
            // 
            // txtKapitalwertBerechnet
            // 
            this.txtKapitalwertBerechnet.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtKapitalwertBerechnet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtKapitalwertBerechnet.Location = new System.Drawing.Point(280, 224);
            this.txtKapitalwertBerechnet.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.txtKapitalwertBerechnet.Name = "txtKapitalwertBerechnet";
            this.markerProvider1.SetNoteLinkText(this.txtKapitalwertBerechnet, "");
            this.markerProvider1.SetNoteText(this.txtKapitalwertBerechnet, "");
            this.txtKapitalwertBerechnet.ReadOnly = true;
            this.txtKapitalwertBerechnet.Size = new System.Drawing.Size(120, 22);
            this.txtKapitalwertBerechnet.TabIndex = 10;
            this.txtKapitalwertBerechnet.TabStop = false;
            // 
            // lbKapitalwertSwEingabe
            // 
            this.lbKapitalwertSwEingabe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbKapitalwertSwEingabe.Location = new System.Drawing.Point(40, 252);
            this.lbKapitalwertSwEingabe.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbKapitalwertSwEingabe.Name = "lbKapitalwertSwEingabe";
            this.lbKapitalwertSwEingabe.Size = new System.Drawing.Size(230, 22);
            this.lbKapitalwertSwEingabe.TabIndex = 12;
            this.lbKapitalwertSwEingabe.Text = "selbst ermittelt (hat Vorrang):";
            this.lbKapitalwertSwEingabe.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // lbKapitalwertSwBerechnet
            // 
            this.lbKapitalwertSwBerechnet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbKapitalwertSwBerechnet.Location = new System.Drawing.Point(40, 224);
            this.lbKapitalwertSwBerechnet.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbKapitalwertSwBerechnet.Name = "lbKapitalwertSwBerechnet";
            this.lbKapitalwertSwBerechnet.Size = new System.Drawing.Size(230, 23);
            this.lbKapitalwertSwBerechnet.TabIndex = 9;
            this.lbKapitalwertSwBerechnet.Text = "berechnet aus Bewertung:";
            this.lbKapitalwertSwBerechnet.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // cbBerechtigter
            // 
            this.cbBerechtigter.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.cbBerechtigter, 5);
            this.cbBerechtigter.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSourceEFLasten, "IdBerechtigter", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbBerechtigter.DisplayMember = "Value";
            this.cbBerechtigter.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
            this.cbBerechtigter.Location = new System.Drawing.Point(280, 123);
            this.cbBerechtigter.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.cbBerechtigter.Name = "cbBerechtigter";
            this.markerProvider1.SetNoteLinkText(this.cbBerechtigter, "");
            this.markerProvider1.SetNoteText(this.cbBerechtigter, "");
            this.cbBerechtigter.Size = new System.Drawing.Size(400, 23);
            this.cbBerechtigter.TabIndex = 6;
            this.cbBerechtigter.ValueMember = "Key";
            // 
            // txtKapitalwertVw
            // 
            this.txtKapitalwertVw.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtKapitalwertVw.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFLasten, "KapitalwertVw", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtKapitalwertVw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtKapitalwertVw.Location = new System.Drawing.Point(280, 307);
            this.markerProvider1.SetMandatory(this.txtKapitalwertVw, true);
            this.txtKapitalwertVw.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.txtKapitalwertVw.Name = "txtKapitalwertVw";
            this.markerProvider1.SetNoteLinkText(this.txtKapitalwertVw, "");
            this.markerProvider1.SetNoteText(this.txtKapitalwertVw, "");
            this.txtKapitalwertVw.Size = new System.Drawing.Size(120, 22);
            this.txtKapitalwertVw.TabIndex = 17;
            this.txtKapitalwertVw.TextChanged += new System.EventHandler(this.TxtKapitalwertVwTextChanged);
            this.txtKapitalwertVw.Validated += new System.EventHandler(this.TxtKapitalwertVwValidated);
            // 
            // txtJahreswertSw
            // 
            this.txtJahreswertSw.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtJahreswertSw.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFLasten, "JahreswertSw", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtJahreswertSw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJahreswertSw.Location = new System.Drawing.Point(280, 279);
            this.txtJahreswertSw.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.txtJahreswertSw.Name = "txtJahreswertSw";
            this.markerProvider1.SetNoteLinkText(this.txtJahreswertSw, "");
            this.markerProvider1.SetNoteText(this.txtJahreswertSw, "");
            this.txtJahreswertSw.Size = new System.Drawing.Size(120, 22);
            this.txtJahreswertSw.TabIndex = 15;
            // 
            // lbBerechtigter
            // 
            this.tlpMain.SetColumnSpan(this.lbBerechtigter, 2);
            this.lbBerechtigter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbBerechtigter.Location = new System.Drawing.Point(10, 123);
            this.lbBerechtigter.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbBerechtigter.Name = "lbBerechtigter";
            this.lbBerechtigter.Size = new System.Drawing.Size(260, 23);
            this.lbBerechtigter.TabIndex = 5;
            this.lbBerechtigter.Text = "Berechtigter:";
            this.lbBerechtigter.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // lbKapitalwertVw
            // 
            this.tlpMain.SetColumnSpan(this.lbKapitalwertVw, 2);
            this.lbKapitalwertVw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbKapitalwertVw.Location = new System.Drawing.Point(10, 307);
            this.lbKapitalwertVw.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbKapitalwertVw.Name = "lbKapitalwertVw";
            this.lbKapitalwertVw.Size = new System.Drawing.Size(260, 23);
            this.lbKapitalwertVw.TabIndex = 16;
            this.lbKapitalwertVw.Text = "Kapitalwert (Verkehrswert):";
            this.lbKapitalwertVw.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // lbJahreswertSw
            // 
            this.tlpMain.SetColumnSpan(this.lbJahreswertSw, 2);
            this.lbJahreswertSw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbJahreswertSw.Location = new System.Drawing.Point(10, 279);
            this.lbJahreswertSw.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbJahreswertSw.Name = "lbJahreswertSw";
            this.lbJahreswertSw.Size = new System.Drawing.Size(260, 23);
            this.lbJahreswertSw.TabIndex = 14;
            this.lbJahreswertSw.Text = "Jahreswert (Steuerwert):";
            this.lbJahreswertSw.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // lbKapitalwertSw
            // 
            this.tlpMain.SetColumnSpan(this.lbKapitalwertSw, 2);
            this.lbKapitalwertSw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbKapitalwertSw.Location = new System.Drawing.Point(10, 196);
            this.lbKapitalwertSw.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbKapitalwertSw.Name = "lbKapitalwertSw";
            this.lbKapitalwertSw.Size = new System.Drawing.Size(260, 23);
            this.lbKapitalwertSw.TabIndex = 8;
            this.lbKapitalwertSw.Text = "Kapitalwert (Steuerwert nach BewG)";
            this.lbKapitalwertSw.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // txtBeschreibung
            // 
            this.txtBeschreibung.AutoScroll = true;
            this.txtBeschreibung.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.txtBeschreibung, 5);
            this.txtBeschreibung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFLasten, "Beschreibung", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBeschreibung.Location = new System.Drawing.Point(280, 63);
            this.txtBeschreibung.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.txtBeschreibung.Multiline = true;
            this.txtBeschreibung.Name = "txtBeschreibung";
            this.markerProvider1.SetNoteLinkText(this.txtBeschreibung, "");
            this.markerProvider1.SetNoteText(this.txtBeschreibung, "");
            this.txtBeschreibung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBeschreibung.Size = new System.Drawing.Size(400, 50);
            this.txtBeschreibung.TabIndex = 4;
            // 
            // lbBeschreibung
            // 
            this.tlpMain.SetColumnSpan(this.lbBeschreibung, 2);
            this.lbBeschreibung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbBeschreibung.Location = new System.Drawing.Point(10, 63);
            this.lbBeschreibung.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbBeschreibung.Name = "lbBeschreibung";
            this.lbBeschreibung.Size = new System.Drawing.Size(260, 55);
            this.lbBeschreibung.TabIndex = 3;
            this.lbBeschreibung.Text = "Beschreibung:";
            // 
            // txtBezeichnung
            // 
            this.txtBezeichnung.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.txtBezeichnung, 5);
            this.txtBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFLasten, "Bezeichnung", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBezeichnung.Location = new System.Drawing.Point(280, 35);
            this.markerProvider1.SetMandatory(this.txtBezeichnung, true);
            this.txtBezeichnung.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.txtBezeichnung.Name = "txtBezeichnung";
            this.markerProvider1.SetNoteLinkText(this.txtBezeichnung, "");
            this.markerProvider1.SetNoteText(this.txtBezeichnung, "");
            this.txtBezeichnung.Size = new System.Drawing.Size(400, 22);
            this.txtBezeichnung.TabIndex = 2;
            this.txtBezeichnung.Validated += new System.EventHandler(this.TxtBezeichnungValidated);
            // 
            // lbBezeichnung
            // 
            this.tlpMain.SetColumnSpan(this.lbBezeichnung, 2);
            this.lbBezeichnung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbBezeichnung.Location = new System.Drawing.Point(10, 35);
            this.lbBezeichnung.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbBezeichnung.Name = "lbBezeichnung";
            this.lbBezeichnung.Size = new System.Drawing.Size(260, 23);
            this.lbBezeichnung.TabIndex = 1;
            this.lbBezeichnung.Text = "Bezeichnung:";
            this.lbBezeichnung.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // extgpBerechnungsdaten
            // 
            this.tlpMain.SetColumnSpan(this.extgpBerechnungsdaten, 8);
            this.extgpBerechnungsdaten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extgpBerechnungsdaten.Location = new System.Drawing.Point(10, 171);
            this.extgpBerechnungsdaten.Margin = new System.Windows.Forms.Padding(0, 25, 0, 0);
            this.extgpBerechnungsdaten.Name = "extgpBerechnungsdaten";
            this.extgpBerechnungsdaten.Size = new System.Drawing.Size(780, 20);
            this.extgpBerechnungsdaten.TabIndex = 7;
            this.extgpBerechnungsdaten.Text = "Berechnungsdaten";
            // 
            // extGBAllgemein
            // 
            this.tlpMain.SetColumnSpan(this.extGBAllgemein, 8);
            this.extGBAllgemein.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extGBAllgemein.Location = new System.Drawing.Point(10, 10);
            this.extGBAllgemein.Margin = new System.Windows.Forms.Padding(0);
            this.extGBAllgemein.Name = "extGBAllgemein";
            this.extGBAllgemein.Size = new System.Drawing.Size(780, 20);
            this.extGBAllgemein.TabIndex = 0;
            this.extGBAllgemein.Text = "Allgemeine Angaben";
            // 
            // btnBewertung
            // 
            this.btnBewertung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBewertung.Location = new System.Drawing.Point(410, 224);
            this.btnBewertung.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.btnBewertung.Name = "btnBewertung";
            this.markerProvider1.SetNoteLinkText(this.btnBewertung, "");
            this.markerProvider1.SetNoteText(this.btnBewertung, "");
            this.btnBewertung.Size = new System.Drawing.Size(120, 23);
            this.btnBewertung.TabIndex = 11;
            this.btnBewertung.Text = "Bewertung";
            this.btnBewertung.UseVisualStyleBackColor = true;
            // 
            // markerProvider1
            // 
            this.markerProvider1.LegacyFieldColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.markerProvider1.NoteFieldColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider.Icon")));
            // 
            // EFLastenErfassungView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tlpMain);
            this.MinimumSize = new System.Drawing.Size(800, 340);
            this.Name = "EFLastenErfassungView";
            this.Size = new System.Drawing.Size(800, 340);
            this.tlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFLasten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
