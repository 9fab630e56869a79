/*
 * Shows and edits one valuation record held by a Beg13abController, reached through a single
 * BindingSource. OnLoad hands the injected controller to the binding source and then adds ReadOnly
 * bindings that depend on the company form, so the controller must be set before the view loads.
 * Error icons come from the controller: each refresh asks it to recompute its messages, then
 * copies one field's error text onto the matching text box. Broker topics trigger a full refresh,
 * a clear, or a change of display mode, and the controller's flags decide which rows are shown.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Forms;

namespace Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH
{
    /// <summary>
    /// Registers the view as a smart part that the object builder creates through the parameterless
    /// constructor and then fills with a controller before the form loads. The designer code lays
    /// out six labelled rows and binds the Text of seven text boxes and one label to controller
    /// properties. OnLoad then adds ReadOnly bindings to three of those boxes, chosen by Rechtsform
    /// and ArtZuBewertendesUnternehmen. Three broker subscriptions and three Validated handlers
    /// drive the error icons and the visibility of the rows.
    /// </summary>
    [SmartPart("DORVAFEN.Type.Beg13abAllgemeinesView")]
    public class Beg13abAllgemeinesView : EFViews, ISmartPartInfoProvider
    {
        /// <summary>
        /// Set by the builder through Controller before OnLoad; every handler dereferences it, so a
        /// null controller throws on load.
        /// </summary>
        private Beg13abController controller;

        /// <summary>
        /// The builder supplies the controller when the view is built, creating a new one if none
        /// is present.
        /// </summary>
        [Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
        public Beg13abController Controller
        {
            // Assigning only stores the reference and does not rebind, so a controller set after
            // OnLoad leaves the binding source on the earlier instance.
            set { controller = value; }
            get { return controller; }
        }
        #region Initialization

        /// <summary>
        /// The attribute makes the object builder use this constructor; the controller arrives
        /// afterwards through the Controller property, so nothing in the constructor may touch it.
        /// </summary>
        [InjectionConstructor]
        public Beg13abAllgemeinesView()
        {
            // At this point the binding source knows only the controller type, so the Text
            // bindings created here have a schema but show no values until OnLoad swaps in the
            // instance.
            InitializeComponent();
        }

        /// <summary>
        /// Delegates to infoProvider, whose only item is windowSmartPartInfo1 with an empty title
        /// and description.
        /// </summary>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        public event EventHandler RefreshSmartPartInfo;

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void FireRefreshSmartPartInfo()
        {
            // The null check avoids a NullReferenceException when no handler is subscribed.
            if (RefreshSmartPartInfo != null)
            {
                RefreshSmartPartInfo(this, EventArgs.Empty);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Order matters: the controller becomes the live data source before SetDataBinding
            // adds bindings to it, and focus is set last.
            SetOwnerWorkItemForControls();
            SetControllerAsBindingSource();
            // Runs before SetDataBinding and before any error refresh, so errorProvider1 has
            // already been handed to the controls when the first SetError call arrives.
            SetErrorProviderAlignmentForControls();
            // Reads Rechtsform and ArtZuBewertendesUnternehmen only once; the ReadOnly bindings
            // are added only here, so a later change of either value does not swap them.
            SetDataBinding();
            SetControlToFocus();
        }

        private void SetControllerAsBindingSource()
        {
            // The designer sets the data source to typeof(Beg13abController) for the schema only;
            // swapping in the instance makes the existing Text bindings show real values.
            bindingSourceBeg13abAllgemeines.DataSource = controller;
        }

        /// <summary>
        /// Called once per load; adding a second ReadOnly binding to the same control makes Windows
        /// Forms throw an ArgumentException.
        /// </summary>
        private void SetDataBinding()
        {
            // Both branches bind ReadOnly to the same controller property and differ only in the
            // formattingEnabled argument, for example false for EinzelUnternehmen and true for
            // other company forms.
            if (controller.Rechtsform == ArtUnternehmen.Einzelunternehmen || controller.Rechtsform == ArtUnternehmen.Personengesellschaft)
            {
                // Einzelunternehmen and Personengesellschaft take this branch, with
                // formattingEnabled false; every other Rechtsform takes the else branch, with
                // true.
                txtGemeinerWertDesBetriebsVerm.DataBindings.Add(new System.Windows.Forms.Binding("ReadOnly", bindingSourceBeg13abAllgemeines, "IsGemeinerWertDesBetriebsVermReadOnly", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            }
            else
            {
                txtGemeinerWertDesBetriebsVerm.DataBindings.Add(new System.Windows.Forms.Binding("ReadOnly", bindingSourceBeg13abAllgemeines, "IsGemeinerWertDesBetriebsVermReadOnly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            }
            // The numerator and denominator get formattingEnabled true only for EinzelUnternehmen
            // combined with ArtGegenstand_EU_GmbHAnteil.
            if (controller.Rechtsform == ArtUnternehmen.Einzelunternehmen && controller.ArtZuBewertendesUnternehmen == Torderel.DORVAFEN.Basis.Globals.ArtGegenstand.NiNoAntKapitalGesellschaften)
            {
                // Only Rechtsform Einzelunternehmen together with ArtZuBewertendesUnternehmen
                // NiNoAntKapitalGesellschaften reaches this branch; a Personengesellschaft with
                // the same ArtGegenstand falls to the else branch.
                txtAnteilZaehler.DataBindings.Add(new System.Windows.Forms.Binding("ReadOnly", bindingSourceBeg13abAllgemeines, "IsAnteilZaehlerReadOnly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                txtAnteilNenner.DataBindings.Add(new System.Windows.Forms.Binding("ReadOnly", bindingSourceBeg13abAllgemeines, "IsAnteilNennerReadOnly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            }
            else
            {
                // Every other combination binds with formattingEnabled false, including
                // Einzelunternehmen with Betrieb, which is the case the Validated handlers for
                // these two boxes test for.
                txtAnteilZaehler.DataBindings.Add(new System.Windows.Forms.Binding("ReadOnly", bindingSourceBeg13abAllgemeines, "IsAnteilZaehlerReadOnly", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                txtAnteilNenner.DataBindings.Add(new System.Windows.Forms.Binding("ReadOnly", bindingSourceBeg13abAllgemeines, "IsAnteilNennerReadOnly", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            }
        }

        private void SetOwnerWorkItemForControls()
        {
            // Gives each control the controller's WorkItem as its owner; this is the first step in
            // OnLoad, so a null controller fails here before the binding source is touched.
            HelperClass.SetOwnerWorkItemForAllControlsInDialog(Controls, controller.WorkItem);
        }

        private void SetErrorProviderAlignmentForControls()
        {
            HelperClass.SetErrorProviderForControlsInDialog(Controls, errorProvider1);
        }

        private void SetControlToFocus()
        {
            // Focuses the first input field, which has TabIndex 0.
            ControlToFocus = txtGemeinerWertDesBetriebsVerm;
        }

        #endregion Initialization

        #region Error messages

        /// <summary>
        /// ThreadOption.UserInterface runs the handler on the UI thread, which
        /// ErrorProvider.SetError requires.
        /// </summary>
        [EventSubscription("topic://DORVAFEN.Event.Beg13abUnternehmensVermRefreshErrorMessages", ThreadOption.UserInterface)]
        public void RefreshErrorWarningInfoProviderMessages(object sender, EventArgs e)
        {
            // Passes the default false, so the controller recomputes its messages rather than
            // clearing them.
            SetErrorWarningInfoProviderMessages();
        }

        [EventSubscription("topic://DORVAFEN.UI.Event.Beg13abUnternehmensVermClearErrorMessages", ThreadOption.UserInterface)]
        public void ClearErrorWarningInfoProviderMessages(object sender, EventArgs e)
        {
            // Passing true is the only route into the clear mode; the three fields still read
            // their error properties afterwards, so what they show depends on what the controller
            // stores for true.
            SetErrorWarningInfoProviderMessages(true);
        }

        /// <summary>
        /// A full refresh makes the controller recompute its messages three times with the same
        /// flag, once per field.
        /// </summary>
        private void SetErrorWarningInfoProviderMessages(bool empty = false)
        {
            // The order of these three calls sets the order of the controller refreshes; each
            // field reads its own error property right after its own refresh.
            SetErrorProviderGemeinerWertDesBetriebsVerm(empty);
            SetErrorProviderAnteilZaehler(empty);
            SetErrorProviderAnteilNenner(empty);
        }

        private void SetErrorProviderGemeinerWertDesBetriebsVerm(bool clear = false)
        {
            // The refresh must come first, so the error property read next reflects the current
            // values; an empty string removes the icon.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider1.SetError(txtGemeinerWertDesBetriebsVerm, controller.GemeinerWertDesBetriebsVermError);
        }

        private void SetErrorProviderAnteilZaehler(bool clear = false)
        {
            // Same refresh-then-read pattern as the business asset field, here reading
            // AnteilZaehlerError.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider1.SetError(txtAnteilZaehler, controller.AnteilZaehlerError);
        }

        private void SetErrorProviderAnteilNenner(bool clear = false)
        {
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider1.SetError(txtAnteilNenner, controller.AnteilNennerError);
        }

        /// <summary>
        /// The Text binding uses OnPropertyChanged, so the controller already holds the typed value
        /// when this runs, and the recomputed error reflects it.
        /// </summary>
        private void TxtGemeinerWertBetriebsVermValidated(object sender, EventArgs e)
        {
            // Leaving this field updates its icon only for EinzelUnternehmen or PersonengesEU; for
            // other forms the icon changes only on a refresh topic.
            if (controller.Rechtsform == ArtUnternehmen.Einzelunternehmen || controller.Rechtsform == ArtUnternehmen.Personengesellschaft)
            {
                SetErrorProviderGemeinerWertDesBetriebsVerm(false);
            }
        }

        /// <summary>
        /// The test is Rechtsform Einzelunternehmen with ArtZuBewertendesUnternehmen Betrieb, which
        /// is not the NiNoAntKapitalGesellschaften test that SetDataBinding uses for the ReadOnly
        /// binding of this box.
        /// </summary>
        private void TxtZaehlerValidated(object sender, EventArgs e)
        {
            // The icon updates only for EinzelUnternehmen together with
            // ArtGegenstand_EU_OffenePersGesVStA; any other combination leaves the icon unchanged
            // when focus leaves the field.
            if (controller.Rechtsform == ArtUnternehmen.Einzelunternehmen && controller.ArtZuBewertendesUnternehmen == Torderel.DORVAFEN.Basis.Globals.ArtGegenstand.Betrieb)
            {
                SetErrorProviderAnteilZaehler(false);
            }
        }

        /// <summary>
        /// Uses the same test as TxtZaehlerValidated, so the numerator and denominator icons update
        /// under the same conditions, each only for its own field.
        /// </summary>
        private void TxtNennerValidated(object sender, EventArgs e)
        {
            if (controller.Rechtsform == ArtUnternehmen.Einzelunternehmen && controller.ArtZuBewertendesUnternehmen == Torderel.DORVAFEN.Basis.Globals.ArtGegenstand.Betrieb)
            {
                SetErrorProviderAnteilNenner(false);
            }
        }
        /// <summary>
        /// Reads six controller flags; five of them each drive a text box and its label, while
        /// IsAnteilNennerVisible drives only txtAnteilNenner.
        /// </summary>
        [EventSubscription("topic://DORVAFEN.UI.Event.DarstellungChanged", ThreadOption.UserInterface)]
        public void OnDarstellungChanged(object sender, EventArgs e)
        {
            // The separator and the ratio label follow IsAnteilZaehlerVisible, while
            // txtAnteilNenner follows its own flag. The business-asset row is not touched here and
            // stays visible.
            txtGemeinerWertDerAnteileAnDerKapGes.Visible = controller.IsGemeinerWertDerAnteileAnDerKapGesVisible;
            lbGemeinerWertDerAnteileAnDerKapGes.Visible = controller.IsGemeinerWertDerAnteileAnDerKapGesVisible;
            txtGemeinerWertDesSBV.Visible = controller.IsGemeinerWertDesSBV_Visible;
            txtKapitalkontoDesGesellschafters.Visible = controller.IsKapitalkontoDesGesellschaftersVisible;
            lbGemeinerWertDesSBV.Visible = controller.IsGemeinerWertDesSBV_Visible;
            lbKapitalkontoDesGesellschafters.Visible = controller.IsKapitalkontoDesGesellschaftersVisible;
            txtKapitalkontenDerSteuerbilanz.Visible = controller.IsKapitalkontenDerSteuerbilanzVisible;
            lbTrenner.Visible = controller.IsAnteilZaehlerVisible;
            // If IsAnteilNennerVisible is true while IsAnteilZaehlerVisible is false, the
            // denominator shows without the "/" separator and without the Verteilungsschlüssel
            // label.
            txtAnteilNenner.Visible = controller.IsAnteilNennerVisible;
            txtAnteilZaehler.Visible = controller.IsAnteilZaehlerVisible;
            lbVerteilungsschluessel.Visible = controller.IsAnteilZaehlerVisible;
            lbKapitalkontenDerSteuerbilanz.Visible = controller.IsKapitalkontenDerSteuerbilanzVisible;
            
            // Enabled mirrors each visibility flag, so hidden controls are also disabled and
            // cannot take focus.
            txtGemeinerWertDerAnteileAnDerKapGes.Enabled = controller.IsGemeinerWertDerAnteileAnDerKapGesVisible;
            lbGemeinerWertDerAnteileAnDerKapGes.Enabled = controller.IsGemeinerWertDerAnteileAnDerKapGesVisible;
            txtGemeinerWertDesSBV.Enabled = controller.IsGemeinerWertDesSBV_Visible;
            txtKapitalkontoDesGesellschafters.Enabled = controller.IsKapitalkontoDesGesellschaftersVisible;
            lbGemeinerWertDesSBV.Enabled = controller.IsGemeinerWertDesSBV_Visible;
            lbKapitalkontoDesGesellschafters.Enabled = controller.IsKapitalkontoDesGesellschaftersVisible;
            txtKapitalkontenDerSteuerbilanz.Enabled = controller.IsKapitalkontenDerSteuerbilanzVisible;
            lbTrenner.Enabled = controller.IsAnteilZaehlerVisible;
            txtAnteilNenner.Enabled = controller.IsAnteilNennerVisible;
            txtAnteilZaehler.Enabled = controller.IsAnteilZaehlerVisible;
            lbVerteilungsschluessel.Enabled = controller.IsAnteilZaehlerVisible;
            lbKapitalkontenDerSteuerbilanz.Enabled = controller.IsKapitalkontenDerSteuerbilanzVisible;
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Owns the BindingSource and the ErrorProvider, which are disposed together in Dispose.
        /// </summary>
        private IContainer components;
        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpMain;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbGemeinerWertBetriebsvermoegen;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbKapitalkontenDerSteuerbilanz;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbVerteilungsschluessel;
        /// <summary>
        /// Marks the business asset, numerator and denominator boxes as mandatory and sets the
        /// colours for legacy and note fields; every note text and note link text is set to empty.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider markerProvider1;
        /// <summary>
        /// Configured with NeverBlink, an icon loaded from the resources and this view as its
        /// container control.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// Carries an empty title and description and no accept or cancel button, and is the single
        /// item added to infoProvider.
        /// </summary>
        private WindowSmartPartInfo windowSmartPartInfo1;
        /// <summary>
        /// Holds the "/" in column 3 of row 3, between the numerator and the denominator.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbTrenner;
        /// <summary>
        /// Narrower than the other inputs, 30 to 45 pixels wide, so the ratio fits into columns 2
        /// to 4 of row 3 without a column span.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtAnteilNenner;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtAnteilZaehler;
        /// <summary>
        /// The row 0 input has TabIndex 0 and zero margin, while the inputs in the other rows use a
        /// top margin of 10 pixels.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtGemeinerWertDesBetriebsVerm;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtKapitalkontenDerSteuerbilanz;
        /// <summary>
        /// Every Text binding in InitializeComponent uses format "N0": a value of 1234567.6 shows
        /// as 1,234,568 in English or 1.234.568 in German, with grouping and no decimals.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceBeg13abAllgemeines;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbGemeinerWertDesSBV;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbKapitalkontoDesGesellschafters;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtGemeinerWertDesSBV;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtKapitalkontoDesGesellschafters;
        /// <summary>
        /// Starts ReadOnly from the designer and gets no ReadOnly binding in SetDataBinding, so in
        /// this code it stays display-only.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtGemeinerWertDerAnteileAnDerKapGes;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbGemeinerWertDerAnteileAnDerKapGes;
        private SmartPartInfoProvider infoProvider;

        /// <summary>
        /// Disposes the components container only when called from Dispose(); base.Dispose releases
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran, because creating it is
            // that method's first step.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs for both true and false, so the base class always gets its own cleanup.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a grid of six rows and five columns. Column 0 holds the labels and column 2 the
        /// inputs, which span three columns, except the ratio row: numerator in column 2, "/" in
        /// column 3, denominator in column 4. Three fields are marked mandatory and get Validated
        /// handlers, the shares field starts ReadOnly, and the first label's text is replaced by a
        /// bound controller property once the data source is live.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Beg13abAllgemeinesView));
            tlpMain = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            txtGemeinerWertDerAnteileAnDerKapGes = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            bindingSourceBeg13abAllgemeines = new System.Windows.Forms.BindingSource(components);
            lbGemeinerWertDerAnteileAnDerKapGes = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            txtGemeinerWertDesSBV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            txtKapitalkontoDesGesellschafters = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            lbGemeinerWertDesSBV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            lbKapitalkontoDesGesellschafters = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            txtKapitalkontenDerSteuerbilanz = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            txtGemeinerWertDesBetriebsVerm = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            lbTrenner = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            txtAnteilNenner = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            txtAnteilZaehler = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            lbVerteilungsschluessel = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            lbGemeinerWertBetriebsvermoegen = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            lbKapitalkontenDerSteuerbilanz = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            errorProvider1 = new System.Windows.Forms.ErrorProvider(components);
            windowSmartPartInfo1 = new WindowSmartPartInfo();
            infoProvider = new SmartPartInfoProvider();
            markerProvider1 = new Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider();
            tlpMain.SuspendLayout();
            ((ISupportInitialize)bindingSourceBeg13abAllgemeines).BeginInit();
            ((ISupportInitialize)errorProvider1).BeginInit();
            ((ISupportInitialize)markerProvider1).BeginInit();
            SuspendLayout();
            // 
            // tlpMain
            // 
            tlpMain.ColumnCount = 5;
            tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpMain.Controls.Add(txtGemeinerWertDerAnteileAnDerKapGes, 2, 1);
            tlpMain.Controls.Add(lbGemeinerWertDerAnteileAnDerKapGes, 0, 1);
            tlpMain.Controls.Add(txtGemeinerWertDesSBV, 2, 5);
            tlpMain.Controls.Add(txtKapitalkontoDesGesellschafters, 2, 4);
            tlpMain.Controls.Add(lbGemeinerWertDesSBV, 0, 5);
            tlpMain.Controls.Add(lbKapitalkontoDesGesellschafters, 0, 4);
            tlpMain.Controls.Add(txtKapitalkontenDerSteuerbilanz, 2, 2);
            tlpMain.Controls.Add(txtGemeinerWertDesBetriebsVerm, 2, 0);
            tlpMain.Controls.Add(lbTrenner, 3, 3);
            tlpMain.Controls.Add(txtAnteilNenner, 4, 3);
            tlpMain.Controls.Add(txtAnteilZaehler, 2, 3);
            tlpMain.Controls.Add(lbVerteilungsschluessel, 0, 3);
            tlpMain.Controls.Add(lbGemeinerWertBetriebsvermoegen, 0, 0);
            tlpMain.Controls.Add(lbKapitalkontenDerSteuerbilanz, 0, 2);
            tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpMain.Location = new System.Drawing.Point(15, 15);
            tlpMain.Margin = new System.Windows.Forms.Padding(0);
            tlpMain.Name = "tlpMain";
            tlpMain.RowCount = 6;
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpMain.Size = new System.Drawing.Size(750, 170);
            tlpMain.TabIndex = 1;
            // 
            // txtGemeinerWertDerAnteileAnDerKapGes
            // 
            txtGemeinerWertDerAnteileAnDerKapGes.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            tlpMain.SetColumnSpan(txtGemeinerWertDerAnteileAnDerKapGes, 3);
            txtGemeinerWertDerAnteileAnDerKapGes.DataBindings.Add(new System.Windows.Forms.Binding("Text", bindingSourceBeg13abAllgemeines, "GemeinerWertDerAnteileAnDerKapGes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            txtGemeinerWertDerAnteileAnDerKapGes.Location = new System.Drawing.Point(377, 23);
            txtGemeinerWertDerAnteileAnDerKapGes.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            txtGemeinerWertDerAnteileAnDerKapGes.MaximumSize = new System.Drawing.Size(100, 0);
            txtGemeinerWertDerAnteileAnDerKapGes.MinimumSize = new System.Drawing.Size(50, 0);
            txtGemeinerWertDerAnteileAnDerKapGes.Name = "txtGemeinerWertDerAnteileAnDerKapGes";
            markerProvider1.SetNoteLinkText(txtGemeinerWertDerAnteileAnDerKapGes, "");
            markerProvider1.SetNoteText(txtGemeinerWertDerAnteileAnDerKapGes, "");
            txtGemeinerWertDerAnteileAnDerKapGes.ReadOnly = true;
            txtGemeinerWertDerAnteileAnDerKapGes.Size = new System.Drawing.Size(100, 22);
            txtGemeinerWertDerAnteileAnDerKapGes.TabIndex = 1;
            txtGemeinerWertDerAnteileAnDerKapGes.TextAlign = Torderel.Framework.Windows.Controls.Alignment.Right;
            // 
            // bindingSourceBeg13abAllgemeines
            // 
            bindingSourceBeg13abAllgemeines.DataSource = typeof(Beg13abController);
            // 
            // lbGemeinerWertDerAnteileAnDerKapGes
            // 
            lbGemeinerWertDerAnteileAnDerKapGes.AutoSize = true;
            lbGemeinerWertDerAnteileAnDerKapGes.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            lbGemeinerWertDerAnteileAnDerKapGes.Location = new System.Drawing.Point(0, 23);
            lbGemeinerWertDerAnteileAnDerKapGes.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            lbGemeinerWertDerAnteileAnDerKapGes.Name = "lbGemeinerWertDerAnteileAnDerKapGes";
            lbGemeinerWertDerAnteileAnDerKapGes.Size = new System.Drawing.Size(258, 13);
            lbGemeinerWertDerAnteileAnDerKapGes.TabIndex = 14;
            lbGemeinerWertDerAnteileAnDerKapGes.Text = "Gemeiner Wert der Anteile an der Kapitalgesellschaft:";
            lbGemeinerWertDerAnteileAnDerKapGes.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // txtGemeinerWertDesSBV
            // 
            txtGemeinerWertDesSBV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            tlpMain.SetColumnSpan(txtGemeinerWertDesSBV, 3);
            txtGemeinerWertDesSBV.DataBindings.Add(new System.Windows.Forms.Binding("Text", bindingSourceBeg13abAllgemeines, "GemeinerWertDesSBV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            txtGemeinerWertDesSBV.Location = new System.Drawing.Point(377, 125);
            txtGemeinerWertDesSBV.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            txtGemeinerWertDesSBV.MaximumSize = new System.Drawing.Size(100, 0);
            txtGemeinerWertDesSBV.MinimumSize = new System.Drawing.Size(50, 0);
            txtGemeinerWertDesSBV.Name = "txtGemeinerWertDesSBV";
            markerProvider1.SetNoteLinkText(txtGemeinerWertDesSBV, "");
            markerProvider1.SetNoteText(txtGemeinerWertDesSBV, "");
            txtGemeinerWertDesSBV.Size = new System.Drawing.Size(100, 22);
            txtGemeinerWertDesSBV.TabIndex = 6;
            txtGemeinerWertDesSBV.TextAlign = Torderel.Framework.Windows.Controls.Alignment.Right;
            // 
            // txtKapitalkontoDesGesellschafters
            // 
            txtKapitalkontoDesGesellschafters.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            tlpMain.SetColumnSpan(txtKapitalkontoDesGesellschafters, 3);
            txtKapitalkontoDesGesellschafters.DataBindings.Add(new System.Windows.Forms.Binding("Text", bindingSourceBeg13abAllgemeines, "KapitalkontoDesGesellschafters", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            txtKapitalkontoDesGesellschafters.Location = new System.Drawing.Point(377, 102);
            txtKapitalkontoDesGesellschafters.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            txtKapitalkontoDesGesellschafters.MaximumSize = new System.Drawing.Size(100, 0);
            txtKapitalkontoDesGesellschafters.MinimumSize = new System.Drawing.Size(50, 0);
            txtKapitalkontoDesGesellschafters.Name = "txtKapitalkontoDesGesellschafters";
            markerProvider1.SetNoteLinkText(txtKapitalkontoDesGesellschafters, "");
            markerProvider1.SetNoteText(txtKapitalkontoDesGesellschafters, "");
            txtKapitalkontoDesGesellschafters.Size = new System.Drawing.Size(100, 22);
            txtKapitalkontoDesGesellschafters.TabIndex = 5;
            txtKapitalkontoDesGesellschafters.TextAlign = Torderel.Framework.Windows.Controls.Alignment.Right;
            // 
            // lbGemeinerWertDesSBV
            // 
            lbGemeinerWertDesSBV.AutoSize = true;
            lbGemeinerWertDesSBV.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            lbGemeinerWertDesSBV.Location = new System.Drawing.Point(0, 125);
            lbGemeinerWertDesSBV.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            lbGemeinerWertDesSBV.Name = "lbGemeinerWertDesSBV";
            lbGemeinerWertDesSBV.Size = new System.Drawing.Size(227, 13);
            lbGemeinerWertDesSBV.TabIndex = 11;
            lbGemeinerWertDesSBV.Text = "Gemeiner Wert des Sonderbetriebsvermögens:";
            lbGemeinerWertDesSBV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbKapitalkontoDesGesellschafters
            // 
            lbKapitalkontoDesGesellschafters.AutoSize = true;
            lbKapitalkontoDesGesellschafters.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            lbKapitalkontoDesGesellschafters.Location = new System.Drawing.Point(0, 102);
            lbKapitalkontoDesGesellschafters.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            lbKapitalkontoDesGesellschafters.Name = "lbKapitalkontoDesGesellschafters";
            lbKapitalkontoDesGesellschafters.Size = new System.Drawing.Size(239, 13);
            lbKapitalkontoDesGesellschafters.TabIndex = 10;
            lbKapitalkontoDesGesellschafters.Text = "Kapitalkonten des Gesellschafters (Gesamthand):";
            lbKapitalkontoDesGesellschafters.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // txtKapitalkontenDerSteuerbilanz
            // 
            txtKapitalkontenDerSteuerbilanz.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            tlpMain.SetColumnSpan(txtKapitalkontenDerSteuerbilanz, 3);
            txtKapitalkontenDerSteuerbilanz.DataBindings.Add(new System.Windows.Forms.Binding("Text", bindingSourceBeg13abAllgemeines, "KapitalkontenDerSteuerbilanz", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            txtKapitalkontenDerSteuerbilanz.Location = new System.Drawing.Point(377, 46);
            txtKapitalkontenDerSteuerbilanz.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            txtKapitalkontenDerSteuerbilanz.MaximumSize = new System.Drawing.Size(100, 0);
            txtKapitalkontenDerSteuerbilanz.MinimumSize = new System.Drawing.Size(50, 0);
            txtKapitalkontenDerSteuerbilanz.Name = "txtKapitalkontenDerSteuerbilanz";
            markerProvider1.SetNoteLinkText(txtKapitalkontenDerSteuerbilanz, "");
            markerProvider1.SetNoteText(txtKapitalkontenDerSteuerbilanz, "");
            txtKapitalkontenDerSteuerbilanz.Size = new System.Drawing.Size(100, 22);
            txtKapitalkontenDerSteuerbilanz.TabIndex = 2;
            txtKapitalkontenDerSteuerbilanz.TextAlign = Torderel.Framework.Windows.Controls.Alignment.Right;
            // 
            // txtGemeinerWertDesBetriebsVerm
            // 
            txtGemeinerWertDesBetriebsVerm.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            tlpMain.SetColumnSpan(txtGemeinerWertDesBetriebsVerm, 3);
            txtGemeinerWertDesBetriebsVerm.DataBindings.Add(new System.Windows.Forms.Binding("Text", bindingSourceBeg13abAllgemeines, "GemeinerWertDesBetriebsVerm", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            txtGemeinerWertDesBetriebsVerm.Location = new System.Drawing.Point(377, 0);
            markerProvider1.SetMandatory(txtGemeinerWertDesBetriebsVerm, true);
            txtGemeinerWertDesBetriebsVerm.Margin = new System.Windows.Forms.Padding(0);
            txtGemeinerWertDesBetriebsVerm.MaximumSize = new System.Drawing.Size(100, 0);
            txtGemeinerWertDesBetriebsVerm.MinimumSize = new System.Drawing.Size(50, 0);
            txtGemeinerWertDesBetriebsVerm.Name = "txtGemeinerWertDesBetriebsVerm";
            markerProvider1.SetNoteLinkText(txtGemeinerWertDesBetriebsVerm, "");
            markerProvider1.SetNoteText(txtGemeinerWertDesBetriebsVerm, "");
            txtGemeinerWertDesBetriebsVerm.Size = new System.Drawing.Size(100, 22);
            txtGemeinerWertDesBetriebsVerm.TabIndex = 0;
            txtGemeinerWertDesBetriebsVerm.TextAlign = Torderel.Framework.Windows.Controls.Alignment.Right;
            txtGemeinerWertDesBetriebsVerm.Validated += new EventHandler(TxtGemeinerWertBetriebsVermValidated);
            // 
            // lbTrenner
            // 
            lbTrenner.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            lbTrenner.Location = new System.Drawing.Point(422, 69);
            lbTrenner.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            lbTrenner.Name = "lbTrenner";
            lbTrenner.Size = new System.Drawing.Size(10, 23);
            lbTrenner.TabIndex = 4;
            lbTrenner.Text = "/";
            lbTrenner.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // txtAnteilNenner
            // 
            txtAnteilNenner.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            txtAnteilNenner.DataBindings.Add(new System.Windows.Forms.Binding("Text", bindingSourceBeg13abAllgemeines, "AnteilNenner", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            txtAnteilNenner.Location = new System.Drawing.Point(432, 69);
            markerProvider1.SetMandatory(txtAnteilNenner, true);
            txtAnteilNenner.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            txtAnteilNenner.MaximumSize = new System.Drawing.Size(45, 0);
            txtAnteilNenner.MinimumSize = new System.Drawing.Size(30, 0);
            txtAnteilNenner.Name = "txtAnteilNenner";
            markerProvider1.SetNoteLinkText(txtAnteilNenner, "");
            markerProvider1.SetNoteText(txtAnteilNenner, "");
            txtAnteilNenner.Size = new System.Drawing.Size(45, 22);
            txtAnteilNenner.TabIndex = 4;
            txtAnteilNenner.TextAlign = Torderel.Framework.Windows.Controls.Alignment.Right;
            txtAnteilNenner.Validated += new EventHandler(TxtNennerValidated);
            // 
            // txtAnteilZaehler
            // 
            txtAnteilZaehler.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            txtAnteilZaehler.DataBindings.Add(new System.Windows.Forms.Binding("Text", bindingSourceBeg13abAllgemeines, "AnteilZaehler", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            txtAnteilZaehler.Location = new System.Drawing.Point(377, 69);
            markerProvider1.SetMandatory(txtAnteilZaehler, true);
            txtAnteilZaehler.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            txtAnteilZaehler.MaximumSize = new System.Drawing.Size(45, 0);
            txtAnteilZaehler.MinimumSize = new System.Drawing.Size(30, 0);
            txtAnteilZaehler.Name = "txtAnteilZaehler";
            markerProvider1.SetNoteLinkText(txtAnteilZaehler, "");
            markerProvider1.SetNoteText(txtAnteilZaehler, "");
            txtAnteilZaehler.Size = new System.Drawing.Size(45, 22);
            txtAnteilZaehler.TabIndex = 3;
            txtAnteilZaehler.TextAlign = Torderel.Framework.Windows.Controls.Alignment.Right;
            txtAnteilZaehler.Validated += new EventHandler(TxtZaehlerValidated);
            // 
            // lbVerteilungsschluessel
            // 
            lbVerteilungsschluessel.AutoSize = true;
            lbVerteilungsschluessel.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            lbVerteilungsschluessel.Location = new System.Drawing.Point(0, 69);
            lbVerteilungsschluessel.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            lbVerteilungsschluessel.Name = "lbVerteilungsschluessel";
            lbVerteilungsschluessel.Size = new System.Drawing.Size(105, 13);
            lbVerteilungsschluessel.TabIndex = 3;
            lbVerteilungsschluessel.Text = "Verteilungsschlüssel:";
            lbVerteilungsschluessel.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbGemeinerWertBetriebsvermoegen
            // 
            lbGemeinerWertBetriebsvermoegen.AutoSize = true;
            lbGemeinerWertBetriebsvermoegen.DataBindings.Add(new System.Windows.Forms.Binding("Text", bindingSourceBeg13abAllgemeines, "BezeichnungGemeinerWertDesBetriebsvermoegens", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            lbGemeinerWertBetriebsvermoegen.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            lbGemeinerWertBetriebsvermoegen.Location = new System.Drawing.Point(0, 0);
            lbGemeinerWertBetriebsvermoegen.Margin = new System.Windows.Forms.Padding(0);
            lbGemeinerWertBetriebsvermoegen.Name = "lbGemeinerWertBetriebsvermoegen";
            lbGemeinerWertBetriebsvermoegen.Size = new System.Drawing.Size(364, 13);
            lbGemeinerWertBetriebsvermoegen.TabIndex = 2;
            lbGemeinerWertBetriebsvermoegen.Text = "Gemeiner Wert des gesamten Betriebsvermögens (Gesamthandsvermögen):";
            lbGemeinerWertBetriebsvermoegen.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbKapitalkontenDerSteuerbilanz
            // 
            lbKapitalkontenDerSteuerbilanz.AutoSize = true;
            lbKapitalkontenDerSteuerbilanz.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            lbKapitalkontenDerSteuerbilanz.Location = new System.Drawing.Point(0, 46);
            lbKapitalkontenDerSteuerbilanz.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            lbKapitalkontenDerSteuerbilanz.Name = "lbKapitalkontenDerSteuerbilanz";
            lbKapitalkontenDerSteuerbilanz.Size = new System.Drawing.Size(223, 13);
            lbKapitalkontenDerSteuerbilanz.TabIndex = 1;
            lbKapitalkontenDerSteuerbilanz.Text = "Kapitalkonten der Steuerbilanz (Gesamthand):";
            lbKapitalkontenDerSteuerbilanz.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // errorProvider1
            // 
            errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            errorProvider1.ContainerControl = this;
            errorProvider1.Icon = (System.Drawing.Icon)resources.GetObject("errorProvider1.Icon");
            // 
            // windowSmartPartInfo1
            // 
            windowSmartPartInfo1.AcceptButton = null;
            windowSmartPartInfo1.CancelButton = null;
            windowSmartPartInfo1.Description = "";
            windowSmartPartInfo1.Title = "";
            // 
            // infoProvider
            // 
            infoProvider.Items.Add(windowSmartPartInfo1);
            // 
            // markerProvider1
            // 
            markerProvider1.LegacyFieldColor = System.Drawing.Color.FromArgb(0, 0, 255);
            markerProvider1.NoteFieldColor = System.Drawing.Color.FromArgb(0, 128, 0);
            // 
            // Beg13abAllgemeinesView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(tlpMain);
            Margin = new System.Windows.Forms.Padding(0);
            Name = "Beg13abAllgemeinesView";
            Padding = new System.Windows.Forms.Padding(15);
            Size = new System.Drawing.Size(780, 200);
            tlpMain.ResumeLayout(false);
            tlpMain.PerformLayout();
            ((ISupportInitialize)bindingSourceBeg13abAllgemeines).EndInit();
            ((ISupportInitialize)errorProvider1).EndInit();
            ((ISupportInitialize)markerProvider1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
