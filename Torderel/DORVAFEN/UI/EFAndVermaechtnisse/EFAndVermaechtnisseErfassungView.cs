/*
 * Lets a user enter one estate debt or bequest, keeping every field two-way bound to an injected
 * controller that holds the values, the person list and the error texts. Defining CODE_ANALYSIS
 * keeps the SuppressMessage attribute below in the build, since that attribute is conditional on
 * this symbol. OnLoad wires things in a fixed order: the live controller goes into the binding
 * source first, then come the person combo boxes, workitem, error icons, change subscription and
 * initial focus. After that, leaving a mandatory box makes the controller refresh its messages and
 * shows the matching one. Any controller property change is broadcast globally so listening grids
 * reload.
 */
#define CODE_ANALYSIS

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Forms;

namespace Torderel.DORVAFEN.UI.EFAndVermaechtnisse
{
    /// <summary>
    /// Registers the view with the smart-part framework under this string key; nothing in the class
    /// reads the key itself.
    /// </summary>
    [SmartPart("DORVAFEN.Type.EFAndVermaechtnisseErfassungView")]
    public class EFAndVermaechtnisseErfassungView : EFViews, ISmartPartInfoProvider
    {
        /// <summary>
        /// Holds the same instance that OnLoad puts into the binding source, so the values the
        /// handlers read from it match what the boxes display.
        /// </summary>
        private EFAndVermaechtnisseErfassungController controller;
        /// <summary>
        /// Lists PersonenListe for cbBerechtigter alone; it is created in
        /// ConfigureComboxPersonenBindings, so it stays null until OnLoad runs.
        /// </summary>
        private BindingSource berechtigterBindingSource;
        /// <summary>
        /// Lists PersonenListe for cbBelasteter alone; like the other list source, it is null until
        /// OnLoad runs.
        /// </summary>
        private BindingSource belasteterBindingSource;

        #region Szenariodefinitionen
        /// <summary>
        /// When no controller is registered, the injector creates a new one. OnLoad and the
        /// handlers use the field without null checks, so the view must be built through the
        /// injector before it is shown.
        /// </summary>
        [Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
        public EFAndVermaechtnisseErfassungController Controller
        {
            get { return controller; }
            set { controller = value; }
        }

        /// <summary>
        /// The object builder uses this constructor. InitializeComponent leaves the main binding
        /// source pointing at the controller type, not at an instance, so no field shows data until
        /// OnLoad runs.
        /// </summary>
        [InjectionConstructor]
        public EFAndVermaechtnisseErfassungView()
        {
            InitializeComponent();
        }

        #region ISmartPartInfoProvider Member

        /// <summary>
        /// This method helps the Window Smart Part to obtain the localized Title and description.
        /// </summary>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // Answers from infoProvider, which InitializeComponent fills with one
            // WindowSmartPartInfo whose Title is the format string "{0}" and whose Description and
            // buttons are empty.
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        #endregion

        /// <summary>
        /// This event notify caller that the smartpartinfo may need to be updated
        /// </summary>
        public event EventHandler RefreshSmartPartInfo;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void FireRefreshSmartPartInfo()
        {
            // Copying to a local before the null test means a handler removed on another thread
            // between test and call cannot cause a null dereference.
            EventHandler handler = RefreshSmartPartInfo;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// base.OnLoad raises Load, so its subscribers run before any of the wiring below.
        /// Subscribing to PropertyChanged only after the combos are filled means changes raised
        /// while their SelectedValue is assigned do not fire a grid refresh.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SetControllerAsBindingSource();
            ConfigureComboxPersonenBindings();
            SetOwnerWorkItemForControls();
            SetErrorProviderAlignmentForControls();
            SetControllerEvents();
            SetControlToFocus();
        }

        private void SetControllerAsBindingSource()
        {
            // Replaces the designer's placeholder type with the live controller instance, so the
            // designer bindings get real values. It must run before anything reads bound values.
            bindingSourceEFAndVermaechtnisseErfassung.DataSource = controller;
        }

        private void ConfigureComboxPersonenBindings()
        {
            // Each combo box gets its own BindingSource over the same list. Sharing one source
            // would share one currency position, so picking a person in one box would move the
            // other.
            berechtigterBindingSource = new BindingSource {DataSource = Controller.PersonenListe};
            // Key is stored as the selected value and Value is the text shown. For an item with
            // Key 7, the designer binding writes 7 to IdBerechtigter when that item is picked.
            cbBerechtigter.DisplayMember = "Value";
            cbBerechtigter.ValueMember = "Key";
            cbBerechtigter.DataSource = berechtigterBindingSource;
            // SelectedValue is set only after DataSource, because the lookup by Key needs the list
            // items to exist.
            cbBerechtigter.SelectedValue = Controller.IdBerechtigter;

            belasteterBindingSource = new BindingSource {DataSource = Controller.PersonenListe};
            cbBelasteter.DisplayMember = "Value";
            cbBelasteter.ValueMember = "Key";
            cbBelasteter.DataSource = belasteterBindingSource;
            cbBelasteter.SelectedValue = Controller.IdBelasteter;
        }

        private void SetOwnerWorkItemForControls()
        {
            // Only this.Controls is passed, and it holds tlpMain alone, so the boxes inside the
            // table are reached only if the helper walks child controls.
            HelperClass.SetOwnerWorkItemForAllControlsInDialog(Controls, controller.WorkItem);
        }

        private void SetErrorProviderAlignmentForControls()
        {
            // Passes the same top-level collection together with the view's own errorProvider,
            // which is the one the three SetErrorProvider helpers write to.
            HelperClass.SetErrorProviderForControlsInDialog(Controls, errorProvider);
        }

        private void SetControllerEvents()
        {
            // Every property change the controller raises triggers a global grid refresh. This
            // includes each keystroke pushed through the OnPropertyChanged bindings.
            controller.PropertyChanged += ControllerPropertyChanged;
        }

        private void SetControlToFocus()
        {
            // txtBezeichnung also has TabIndex 0, so focus starts on the first field of the form.
            ControlToFocus = txtBezeichnung;
        }

        /// <summary>
        /// Each of these three helpers first has the controller recompute all its messages, passing
        /// clear through, then shows only the message for its own box. SetError with an empty
        /// string removes the icon.
        /// </summary>
        private void SetErrorProviderBezeichnung(bool clear = false)
        {
            // In the shown code clear is always false, since each Validated handler calls its
            // helper without an argument.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider.SetError(txtBezeichnung, controller.BezeichnungError);
        }

        private void SetErrorProviderSteuerwertEingabe(bool clear = false)
        {
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider.SetError(txtKapitalwertSwEingabe, controller.SteuerwertError);
        }

        private void SetErrorProviderVerkehrswert(bool clear = false)
        {
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider.SetError(txtKapitalwertVw, controller.VerkehrswertError);
        }

        #endregion

        #region EventHandler

        /// <summary>
        /// Validated fires after the box loses focus and passes validation. The OnPropertyChanged
        /// binding has already written every change to the controller, so the refresh sees the
        /// current text.
        /// </summary>
        private void TxtBezeichnungValidated(object sender, EventArgs e)
        {
            SetErrorProviderBezeichnung();
        }

        private void TxtSteuerwertValidated(object sender, EventArgs e)
        {
            SetErrorProviderSteuerwertEingabe();
        }

        private void TxtVerkehrswertValidated(object sender, EventArgs e)
        {
            SetErrorProviderVerkehrswert();
        }

        /// <summary>
        /// The property name is ignored, so a change to any field refreshes the grids.
        /// </summary>
        private void ControllerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            FireRefreshGridAllgemein();
        }

        #endregion

        /// <summary>
        /// The global publication scope lets subscribers outside this view's workitem receive the
        /// topic too.
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.RefreshGridAllgemein", PublicationScope.Global)]
        public event EventHandler RefreshGridAllgemein;

        private void FireRefreshGridAllgemein()
        {
            EventHandler handler = RefreshGridAllgemein;
            // Listeners get null rather than EventArgs.Empty, so they must not dereference the
            // arguments.
            if (handler != null) handler(this, null);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the designer-created binding source and error provider, so disposing
            // it releases both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// All field bindings share this one source. The two combo lists use separate sources, so
        /// only the selected ids, not the lists, pass through here.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceEFAndVermaechtnisseErfassung;
        private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo1;
        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpMain;
        /// <summary>
        /// Bound to Steuerwert with format N0 and marked mandatory; its Validated handler shows
        /// SteuerwertError. The label beside it says the user's own value takes precedence.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtKapitalwertSwEingabe;
        /// <summary>
        /// Read-only and skipped by Tab; unlike the other value boxes, it gets no data binding in
        /// InitializeComponent.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtKapitalwertBerechnet;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbKapitalwertSwEingabe;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbKapitalwertSwBerechnet;
        /// <summary>
        /// The DropDownList style limits the choice to PersonenListe entries, and the designer
        /// binding writes the picked Key to IdBerechtigter on each change.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedComboBox cbBerechtigter;
        /// <summary>
        /// Bound to Verkehrswert with format N0 and marked mandatory; its Validated handler shows
        /// VerkehrswertError.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtKapitalwertVw;
        /// <summary>
        /// Bound to Jahreswert with format N0 but not mandatory and not hooked to Validated, so
        /// leaving it never sets an error icon.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtJahreswertSw;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbBerechtigter;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbKapitalwertVw;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbJahreswertSw;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbKapitalwertSw;
        /// <summary>
        /// Bound to Bezeichnung without a format string, so the typed text passes to the controller
        /// unchanged on each keystroke.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBezeichnung;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbBezeichnung;
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox extgpBerechnungsdaten;
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox extGBAllgemein;
        /// <summary>
        /// Extender that flags txtBezeichnung, txtKapitalwertSwEingabe and txtKapitalwertVw as
        /// mandatory; every note text set through it is empty.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider markerProvider1;
        /// <summary>
        /// Never blinks and uses this view as its container control; it is created with components,
        /// so Dispose releases it.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbBelasteter;
        /// <summary>
        /// Set up the same way as cbBerechtigter, but its SelectedValue binds to IdBelasteter, and
        /// it comes before cbBerechtigter in tab order (TabIndex 5 versus 6).
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedComboBox cbBelasteter;
        private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;

        /// <summary>
        /// Lays out a 10-column, 12-row table whose outer 10-pixel rows and columns act as margins.
        /// Labels sit in column 1 or 2, and inputs sit in column 4. The three value boxes bind with
        /// format N0, so 1234 displays as 1,234 under an English culture. Every binding writes back
        /// to the controller on each change. The three boxes marked mandatory are the only ones
        /// hooked to Validated.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
            this.tlpMain = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.txtKapitalwertSwEingabe = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.bindingSourceEFAndVermaechtnisseErfassung = new System.Windows.Forms.BindingSource(this.components);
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
            this.txtBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.lbBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.extgpBerechnungsdaten = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.extGBAllgemein = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.lbBelasteter = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.cbBelasteter = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
            this.markerProvider1 = new Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFAndVermaechtnisseErfassung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // infoProvider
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
            this.tlpMain.Controls.Add(this.txtKapitalwertSwEingabe, 4, 6);
            this.tlpMain.Controls.Add(this.txtKapitalwertBerechnet, 4, 5);
            this.tlpMain.Controls.Add(this.lbKapitalwertSwEingabe, 2, 6);
            this.tlpMain.Controls.Add(this.lbKapitalwertSwBerechnet, 2, 5);
            this.tlpMain.Controls.Add(this.cbBerechtigter, 4, 10);
            this.tlpMain.Controls.Add(this.txtKapitalwertVw, 4, 8);
            this.tlpMain.Controls.Add(this.txtJahreswertSw, 4, 7);
            this.tlpMain.Controls.Add(this.lbBerechtigter, 1, 10);
            this.tlpMain.Controls.Add(this.lbKapitalwertVw, 1, 8);
            this.tlpMain.Controls.Add(this.lbJahreswertSw, 1, 7);
            this.tlpMain.Controls.Add(this.lbKapitalwertSw, 1, 4);
            this.tlpMain.Controls.Add(this.txtBezeichnung, 4, 2);
            this.tlpMain.Controls.Add(this.lbBezeichnung, 1, 2);
            this.tlpMain.Controls.Add(this.extgpBerechnungsdaten, 1, 3);
            this.tlpMain.Controls.Add(this.extGBAllgemein, 1, 1);
            this.tlpMain.Controls.Add(this.lbBelasteter, 1, 9);
            this.tlpMain.Controls.Add(this.cbBelasteter, 4, 9);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 12;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMain.Size = new System.Drawing.Size(800, 330);
            this.tlpMain.TabIndex = 1;
            // 
            // txtKapitalwertSwEingabe
            // 
            this.txtKapitalwertSwEingabe.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtKapitalwertSwEingabe.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFAndVermaechtnisseErfassung, "Steuerwert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtKapitalwertSwEingabe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtKapitalwertSwEingabe.Location = new System.Drawing.Point(283, 159);
            this.markerProvider1.SetMandatory(this.txtKapitalwertSwEingabe, true);
            this.txtKapitalwertSwEingabe.Name = "txtKapitalwertSwEingabe";
            this.markerProvider1.SetNoteLinkText(this.txtKapitalwertSwEingabe, "");
            this.markerProvider1.SetNoteText(this.txtKapitalwertSwEingabe, "");
            this.txtKapitalwertSwEingabe.Size = new System.Drawing.Size(114, 22);
            this.txtKapitalwertSwEingabe.TabIndex = 2;
            this.txtKapitalwertSwEingabe.Validated += new System.EventHandler(this.TxtSteuerwertValidated);
            // 
            // bindingSourceEFAndVermaechtnisseErfassung
            // 
            this.bindingSourceEFAndVermaechtnisseErfassung.DataSource = typeof(EFAndVermaechtnisseErfassungController);
            // 
            // txtKapitalwertBerechnet
            // 
            this.txtKapitalwertBerechnet.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtKapitalwertBerechnet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtKapitalwertBerechnet.Location = new System.Drawing.Point(283, 129);
            this.txtKapitalwertBerechnet.Name = "txtKapitalwertBerechnet";
            this.markerProvider1.SetNoteLinkText(this.txtKapitalwertBerechnet, "");
            this.markerProvider1.SetNoteText(this.txtKapitalwertBerechnet, "");
            this.txtKapitalwertBerechnet.ReadOnly = true;
            this.txtKapitalwertBerechnet.Size = new System.Drawing.Size(114, 22);
            this.txtKapitalwertBerechnet.TabIndex = 1;
            this.txtKapitalwertBerechnet.TabStop = false;
            // 
            // lbKapitalwertSwEingabe
            // 
            this.lbKapitalwertSwEingabe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbKapitalwertSwEingabe.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.lbKapitalwertSwEingabe.Location = new System.Drawing.Point(40, 166);
            this.lbKapitalwertSwEingabe.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbKapitalwertSwEingabe.Name = "lbKapitalwertSwEingabe";
            this.lbKapitalwertSwEingabe.Size = new System.Drawing.Size(230, 20);
            this.lbKapitalwertSwEingabe.TabIndex = 10;
            this.lbKapitalwertSwEingabe.Text = "selbst ermittelt (hat Vorrang):";
            this.lbKapitalwertSwEingabe.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // lbKapitalwertSwBerechnet
            // 
            this.lbKapitalwertSwBerechnet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbKapitalwertSwBerechnet.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.lbKapitalwertSwBerechnet.Location = new System.Drawing.Point(40, 136);
            this.lbKapitalwertSwBerechnet.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbKapitalwertSwBerechnet.Name = "lbKapitalwertSwBerechnet";
            this.lbKapitalwertSwBerechnet.Size = new System.Drawing.Size(230, 20);
            this.lbKapitalwertSwBerechnet.TabIndex = 8;
            this.lbKapitalwertSwBerechnet.Text = "berechnet aus Bewertung:";
            this.lbKapitalwertSwBerechnet.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // cbBerechtigter
            // 
            this.cbBerechtigter.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.cbBerechtigter, 5);
            this.cbBerechtigter.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSourceEFAndVermaechtnisseErfassung, "IdBerechtigter", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbBerechtigter.DisplayMember = "Value";
            this.cbBerechtigter.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
            this.cbBerechtigter.Location = new System.Drawing.Point(280, 290);
            this.cbBerechtigter.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.cbBerechtigter.Name = "cbBerechtigter";
            this.markerProvider1.SetNoteLinkText(this.cbBerechtigter, "");
            this.markerProvider1.SetNoteText(this.cbBerechtigter, "");
            this.cbBerechtigter.Size = new System.Drawing.Size(400, 23);
            this.cbBerechtigter.TabIndex = 6;
            this.cbBerechtigter.UseWaitCursor = false;
            this.cbBerechtigter.ValueMember = "Key";
            // 
            // txtKapitalwertVw
            // 
            this.txtKapitalwertVw.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtKapitalwertVw.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFAndVermaechtnisseErfassung, "Verkehrswert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtKapitalwertVw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtKapitalwertVw.Location = new System.Drawing.Point(283, 222);
            this.markerProvider1.SetMandatory(this.txtKapitalwertVw, true);
            this.txtKapitalwertVw.Name = "txtKapitalwertVw";
            this.markerProvider1.SetNoteLinkText(this.txtKapitalwertVw, "");
            this.markerProvider1.SetNoteText(this.txtKapitalwertVw, "");
            this.txtKapitalwertVw.Size = new System.Drawing.Size(114, 22);
            this.txtKapitalwertVw.TabIndex = 4;
            this.txtKapitalwertVw.Validated += new System.EventHandler(this.TxtVerkehrswertValidated);
            // 
            // txtJahreswertSw
            // 
            this.txtJahreswertSw.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtJahreswertSw.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFAndVermaechtnisseErfassung, "Jahreswert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtJahreswertSw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJahreswertSw.Location = new System.Drawing.Point(283, 189);
            this.txtJahreswertSw.Name = "txtJahreswertSw";
            this.markerProvider1.SetNoteLinkText(this.txtJahreswertSw, "");
            this.markerProvider1.SetNoteText(this.txtJahreswertSw, "");
            this.txtJahreswertSw.Size = new System.Drawing.Size(114, 22);
            this.txtJahreswertSw.TabIndex = 3;
            // 
            // lbBerechtigter
            // 
            this.tlpMain.SetColumnSpan(this.lbBerechtigter, 2);
            this.lbBerechtigter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbBerechtigter.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.lbBerechtigter.Location = new System.Drawing.Point(10, 295);
            this.lbBerechtigter.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbBerechtigter.Name = "lbBerechtigter";
            this.lbBerechtigter.Size = new System.Drawing.Size(260, 23);
            this.lbBerechtigter.TabIndex = 16;
            this.lbBerechtigter.Text = "Berechtigter:";
            this.lbBerechtigter.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // lbKapitalwertVw
            // 
            this.tlpMain.SetColumnSpan(this.lbKapitalwertVw, 2);
            this.lbKapitalwertVw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbKapitalwertVw.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.lbKapitalwertVw.Location = new System.Drawing.Point(10, 229);
            this.lbKapitalwertVw.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbKapitalwertVw.Name = "lbKapitalwertVw";
            this.lbKapitalwertVw.Size = new System.Drawing.Size(260, 23);
            this.lbKapitalwertVw.TabIndex = 14;
            this.lbKapitalwertVw.Text = "Kapitalwert (Verkehrswert):";
            this.lbKapitalwertVw.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // lbJahreswertSw
            // 
            this.tlpMain.SetColumnSpan(this.lbJahreswertSw, 2);
            this.lbJahreswertSw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbJahreswertSw.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.lbJahreswertSw.Location = new System.Drawing.Point(10, 196);
            this.lbJahreswertSw.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbJahreswertSw.Name = "lbJahreswertSw";
            this.lbJahreswertSw.Size = new System.Drawing.Size(260, 23);
            this.lbJahreswertSw.TabIndex = 12;
            this.lbJahreswertSw.Text = "Jahreswert (Steuerwert):";
            this.lbJahreswertSw.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // lbKapitalwertSw
            // 
            this.tlpMain.SetColumnSpan(this.lbKapitalwertSw, 2);
            this.lbKapitalwertSw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbKapitalwertSw.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.lbKapitalwertSw.Location = new System.Drawing.Point(10, 103);
            this.lbKapitalwertSw.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbKapitalwertSw.Name = "lbKapitalwertSw";
            this.lbKapitalwertSw.Size = new System.Drawing.Size(260, 23);
            this.lbKapitalwertSw.TabIndex = 6;
            this.lbKapitalwertSw.Text = "Kapitalwert (Steuerwert nach BewG)";
            this.lbKapitalwertSw.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // txtBezeichnung
            // 
            this.txtBezeichnung.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.txtBezeichnung, 5);
            this.txtBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFAndVermaechtnisseErfassung, "Bezeichnung", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBezeichnung.Location = new System.Drawing.Point(283, 33);
            this.markerProvider1.SetMandatory(this.txtBezeichnung, true);
            this.txtBezeichnung.Name = "txtBezeichnung";
            this.markerProvider1.SetNoteLinkText(this.txtBezeichnung, "");
            this.markerProvider1.SetNoteText(this.txtBezeichnung, "");
            this.txtBezeichnung.Size = new System.Drawing.Size(400, 22);
            this.txtBezeichnung.TabIndex = 0;
            this.txtBezeichnung.Validated += new System.EventHandler(this.TxtBezeichnungValidated);
            // 
            // lbBezeichnung
            // 
            this.tlpMain.SetColumnSpan(this.lbBezeichnung, 2);
            this.lbBezeichnung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbBezeichnung.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.lbBezeichnung.Location = new System.Drawing.Point(10, 40);
            this.lbBezeichnung.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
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
            this.extgpBerechnungsdaten.Location = new System.Drawing.Point(10, 73);
            this.extgpBerechnungsdaten.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.extgpBerechnungsdaten.Name = "extgpBerechnungsdaten";
            this.extgpBerechnungsdaten.Size = new System.Drawing.Size(780, 20);
            this.extgpBerechnungsdaten.TabIndex = 5;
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
            // lbBelasteter
            // 
            this.tlpMain.SetColumnSpan(this.lbBelasteter, 2);
            this.lbBelasteter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbBelasteter.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.lbBelasteter.Location = new System.Drawing.Point(10, 262);
            this.lbBelasteter.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbBelasteter.Name = "lbBelasteter";
            this.lbBelasteter.Size = new System.Drawing.Size(260, 23);
            this.lbBelasteter.TabIndex = 18;
            this.lbBelasteter.Text = "Belasteter:";
            this.lbBelasteter.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // cbBelasteter
            // 
            this.cbBelasteter.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.cbBelasteter, 5);
            this.cbBelasteter.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSourceEFAndVermaechtnisseErfassung, "IdBelasteter", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbBelasteter.DisplayMember = "Value";
            this.cbBelasteter.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
            this.cbBelasteter.Location = new System.Drawing.Point(280, 257);
            this.cbBelasteter.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.cbBelasteter.Name = "cbBelasteter";
            this.markerProvider1.SetNoteLinkText(this.cbBelasteter, "");
            this.markerProvider1.SetNoteText(this.cbBelasteter, "");
            this.cbBelasteter.Size = new System.Drawing.Size(400, 23);
            this.cbBelasteter.TabIndex = 5;
            this.cbBelasteter.UseWaitCursor = false;
            this.cbBelasteter.ValueMember = "Key";
            // 
            // markerProvider1
            // 
            this.markerProvider1.LegacyFieldColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.markerProvider1.NoteFieldColor = System.Drawing.Color.FromArgb(0, 128, 0);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // EFAndVermaechtnisseErfassungView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Name = "EFAndVermaechtnisseErfassungView";
            this.Size = new System.Drawing.Size(800, 330);
            this.tlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFAndVermaechtnisseErfassung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
