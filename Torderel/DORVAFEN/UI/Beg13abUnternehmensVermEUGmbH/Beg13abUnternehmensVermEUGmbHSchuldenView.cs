/*
 * Shows a debt-entry page whose six numeric text boxes are bound through a BindingSource to the
 * injected Beg13abController, which holds the values. OnLoad needs the controller to be injected
 * already: it attaches the controls to the controller's work item, swaps the design-time binding
 * type for the live controller and picks the first field to focus. The two subsidiary rows are
 * shown or hidden by OnDarstellungChanged, which runs whenever the presentation-changed topic is
 * published and reads two visibility flags from the controller.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Forms;

namespace Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH
{
    /// <summary>
    /// Summary description for Beg13abUnternehmensVermEUGmbHSchuldenView.
    /// </summary>
    [SmartPartAttribute("DORVAFEN.Type.Beg13abSchuldenView")]
    public class Beg13abUnternehmensVermEUGmbHSchuldenView : EFViews, ISmartPartInfoProvider
    {
        /// <summary>
        /// Shared by the binding source, the work-item setup and the visibility handler; it must
        /// not be null by the time OnLoad runs.
        /// </summary>
        private Beg13abController controller;

        [Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
        public Beg13abController Controller
        {
            get { return controller; }
            set { controller = value; }
        }

        [InjectionConstructor]
        public Beg13abUnternehmensVermEUGmbHSchuldenView()
        {
            InitializeComponent();
        }

        #region ISmartPartInfoProvider Member

        /// <summary>
        /// Returns the ISmartPartInfo Object which is attached with the control.
        /// Returns a WindowSmartPartInfo per Default.
        /// </summary>
        /// <param name="smartPartInfoType"> The type of the ISmartPartInfo which information is requested.</param>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // Delegates to infoProvider, whose only item is windowSmartPartInfo1, added in
            // InitializeComponent with an empty title and description.
            return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
        }
        #endregion

        public event EventHandler RefreshSmartPartInfo;

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void FireRefreshSmartPartInfo()
        {
            // Copying the delegate to a local first means a handler that unsubscribes between the
            // null check and the call cannot cause a NullReferenceException.
            EventHandler refreshSmartPartInfo = RefreshSmartPartInfo;
            if (refreshSmartPartInfo != null)
            {
                refreshSmartPartInfo(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Does all initialization steps which are necessary for an instance after it was loaded and
        /// all services were initialized.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // This comes before the binding step, and both steps dereference controller, so a
            // missing injection fails here first.
            SetOwnerWorkItemForControls();
            SetControllerAsBindingSource();
            SetControlToFocus();
        }

        private void SetControllerAsBindingSource()
        {
            // Replaces the design-time typeof(Beg13abController) with the instance, so every Text
            // binding now reads and writes that controller's properties as the user types, because
            // the bindings use OnPropertyChanged.
            bindingSourceBeg13abUnternehmensVermEUGmbHSchulden.DataSource = controller;
        }

        private void SetOwnerWorkItemForControls()
        {
            HelperClass.SetOwnerWorkItemForAllControlsInDialog(Controls, controller.WorkItem);
        }

        private void SetControlToFocus()
        {
            // The operating debts box sits in the top row with TabIndex 0, so focus starts where
            // the tab order does.
            this.ControlToFocus = this.txtSchuldenDesBetriebs;
        }

        /// <summary>
        /// Marshalled to the UI thread because the handler changes control properties.
        /// </summary>
        [EventSubscription("topic://DORVAFEN.UI.Event.DarstellungChanged", ThreadOption = ThreadOption.UserInterface)]
        public void OnDarstellungChanged(object sender, EventArgs e)
        {
            // Each flag sets both Visible and Enabled on a text box and its label, so a hidden row
            // also takes no input; the lower-ranked companies row and the row for debts owed to
            // them each use their own flag.
            this.txtSchuldenGegenueberNachgeordnetenGesellschaften.Visible = controller.IsSchuldenGegenueberNachgeordnetenGesellschaftenVisible;
            this.txtSchuldenNachgeordneterGesellschaften.Visible = controller.IsSchuldenNachgeordneterGesellschaftenVisible;
            this.lbSchuldenNachgeordneterGesellschaften.Visible = controller.IsSchuldenNachgeordneterGesellschaftenVisible;
            this.lbSchuldenGegenueberNachgeordnetenGesellschaften.Visible = controller.IsSchuldenGegenueberNachgeordnetenGesellschaftenVisible;
            this.txtSchuldenGegenueberNachgeordnetenGesellschaften.Enabled = controller.IsSchuldenGegenueberNachgeordnetenGesellschaftenVisible;
            this.txtSchuldenNachgeordneterGesellschaften.Enabled = controller.IsSchuldenNachgeordneterGesellschaftenVisible;
            this.lbSchuldenNachgeordneterGesellschaften.Enabled = controller.IsSchuldenNachgeordneterGesellschaftenVisible;
            this.lbSchuldenGegenueberNachgeordnetenGesellschaften.Enabled = controller.IsSchuldenGegenueberNachgeordnetenGesellschaftenVisible;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the binding source, so disposing it releases the bindings along with
            // the view.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlpSchulden = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.txtSchuldenGegenueberNachgeordnetenGesellschaften = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.bindingSourceBeg13abUnternehmensVermEUGmbHSchulden = new System.Windows.Forms.BindingSource(this.components);
            this.txtSchuldenNachgeordneterGesellschaften = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtWirtschaftlichNichtBelastendeSchulden = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtDavonDurchBetriebstaetigkeitVeranlasst = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtDurchschnittlicherSchuldenstandLetzte3Jahre = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtSchuldenDesBetriebs = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.lbSchuldenDesBetriebs = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbDurchschnittlicherSchuldenstandLetzte3Jahre = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbDavonDurchBetriebstaetigkeitVeranlasst = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbWirtschaftlichNichtBelastendeSchulden = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbSchuldenNachgeordneterGesellschaften = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbSchuldenGegenueberNachgeordnetenGesellschaften = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.tlpSchulden.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBeg13abUnternehmensVermEUGmbHSchulden)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpSchulden
            // 
            this.tlpSchulden.ColumnCount = 3;
            this.tlpSchulden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSchulden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpSchulden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSchulden.Controls.Add(this.txtSchuldenGegenueberNachgeordnetenGesellschaften, 2, 8);
            this.tlpSchulden.Controls.Add(this.txtSchuldenNachgeordneterGesellschaften, 2, 7);
            this.tlpSchulden.Controls.Add(this.txtWirtschaftlichNichtBelastendeSchulden, 2, 6);
            this.tlpSchulden.Controls.Add(this.txtDavonDurchBetriebstaetigkeitVeranlasst, 2, 4);
            this.tlpSchulden.Controls.Add(this.txtDurchschnittlicherSchuldenstandLetzte3Jahre, 2, 2);
            this.tlpSchulden.Controls.Add(this.txtSchuldenDesBetriebs, 2, 0);
            this.tlpSchulden.Controls.Add(this.lbSchuldenDesBetriebs, 0, 0);
            this.tlpSchulden.Controls.Add(this.lbDurchschnittlicherSchuldenstandLetzte3Jahre, 0, 2);
            this.tlpSchulden.Controls.Add(this.lbDavonDurchBetriebstaetigkeitVeranlasst, 0, 4);
            this.tlpSchulden.Controls.Add(this.lbWirtschaftlichNichtBelastendeSchulden, 0, 6);
            this.tlpSchulden.Controls.Add(this.lbSchuldenNachgeordneterGesellschaften, 0, 7);
            this.tlpSchulden.Controls.Add(this.lbSchuldenGegenueberNachgeordnetenGesellschaften, 0, 8);
            this.tlpSchulden.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSchulden.Location = new System.Drawing.Point(15, 15);
            this.tlpSchulden.Margin = new System.Windows.Forms.Padding(0);
            this.tlpSchulden.Name = "tlpSchulden";
            this.tlpSchulden.RowCount = 9;
            this.tlpSchulden.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSchulden.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpSchulden.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSchulden.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpSchulden.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSchulden.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpSchulden.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSchulden.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSchulden.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSchulden.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSchulden.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSchulden.Size = new System.Drawing.Size(750, 213);
            this.tlpSchulden.TabIndex = 0;
            // 
            // txtSchuldenGegenueberNachgeordnetenGesellschaften
            // 
            this.txtSchuldenGegenueberNachgeordnetenGesellschaften.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Default;
            this.txtSchuldenGegenueberNachgeordnetenGesellschaften.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abUnternehmensVermEUGmbHSchulden, "SchuldenGegenueberNachgeordnetenGesellschaften", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtSchuldenGegenueberNachgeordnetenGesellschaften.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSchuldenGegenueberNachgeordnetenGesellschaften.Location = new System.Drawing.Point(335, 115);
            this.txtSchuldenGegenueberNachgeordnetenGesellschaften.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtSchuldenGegenueberNachgeordnetenGesellschaften.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtSchuldenGegenueberNachgeordnetenGesellschaften.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtSchuldenGegenueberNachgeordnetenGesellschaften.Name = "txtSchuldenGegenueberNachgeordnetenGesellschaften";
            this.txtSchuldenGegenueberNachgeordnetenGesellschaften.Size = new System.Drawing.Size(100, 22);
            this.txtSchuldenGegenueberNachgeordnetenGesellschaften.TabIndex = 5;
            // 
            // bindingSourceBeg13abUnternehmensVermEUGmbHSchulden
            // 
            this.bindingSourceBeg13abUnternehmensVermEUGmbHSchulden.DataSource = typeof(Beg13abController);
            // 
            // txtSchuldenNachgeordneterGesellschaften
            // 
            this.txtSchuldenNachgeordneterGesellschaften.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Default;
            this.txtSchuldenNachgeordneterGesellschaften.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abUnternehmensVermEUGmbHSchulden, "SchuldenNachgeordneterGesellschaften", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtSchuldenNachgeordneterGesellschaften.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSchuldenNachgeordneterGesellschaften.Location = new System.Drawing.Point(335, 92);
            this.txtSchuldenNachgeordneterGesellschaften.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtSchuldenNachgeordneterGesellschaften.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtSchuldenNachgeordneterGesellschaften.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtSchuldenNachgeordneterGesellschaften.Name = "txtSchuldenNachgeordneterGesellschaften";
            this.txtSchuldenNachgeordneterGesellschaften.Size = new System.Drawing.Size(100, 22);
            this.txtSchuldenNachgeordneterGesellschaften.TabIndex = 4;
            // 
            // txtWirtschaftlichNichtBelastendeSchulden
            // 
            this.txtWirtschaftlichNichtBelastendeSchulden.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Default;
            this.txtWirtschaftlichNichtBelastendeSchulden.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abUnternehmensVermEUGmbHSchulden, "WirtschaftlichNichtBelastendeSchulden", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtWirtschaftlichNichtBelastendeSchulden.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWirtschaftlichNichtBelastendeSchulden.Location = new System.Drawing.Point(335, 69);
            this.txtWirtschaftlichNichtBelastendeSchulden.Margin = new System.Windows.Forms.Padding(0);
            this.txtWirtschaftlichNichtBelastendeSchulden.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtWirtschaftlichNichtBelastendeSchulden.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtWirtschaftlichNichtBelastendeSchulden.Name = "txtWirtschaftlichNichtBelastendeSchulden";
            this.txtWirtschaftlichNichtBelastendeSchulden.Size = new System.Drawing.Size(100, 22);
            this.txtWirtschaftlichNichtBelastendeSchulden.TabIndex = 3;
            // 
            // txtDavonDurchBetriebstaetigkeitVeranlasst
            // 
            this.txtDavonDurchBetriebstaetigkeitVeranlasst.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Default;
            this.txtDavonDurchBetriebstaetigkeitVeranlasst.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abUnternehmensVermEUGmbHSchulden, "DavonDurchBetriebstaetigkeitVeranlasst", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtDavonDurchBetriebstaetigkeitVeranlasst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDavonDurchBetriebstaetigkeitVeranlasst.Location = new System.Drawing.Point(335, 46);
            this.txtDavonDurchBetriebstaetigkeitVeranlasst.Margin = new System.Windows.Forms.Padding(0);
            this.txtDavonDurchBetriebstaetigkeitVeranlasst.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtDavonDurchBetriebstaetigkeitVeranlasst.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtDavonDurchBetriebstaetigkeitVeranlasst.Name = "txtDavonDurchBetriebstaetigkeitVeranlasst";
            this.txtDavonDurchBetriebstaetigkeitVeranlasst.Size = new System.Drawing.Size(100, 22);
            this.txtDavonDurchBetriebstaetigkeitVeranlasst.TabIndex = 2;
            // 
            // txtDurchschnittlicherSchuldenstandLetzte3Jahre
            // 
            this.txtDurchschnittlicherSchuldenstandLetzte3Jahre.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Default;
            this.txtDurchschnittlicherSchuldenstandLetzte3Jahre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abUnternehmensVermEUGmbHSchulden, "DurchschnittlicherSchuldenstandLetzte3Jahre", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtDurchschnittlicherSchuldenstandLetzte3Jahre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDurchschnittlicherSchuldenstandLetzte3Jahre.Location = new System.Drawing.Point(335, 23);
            this.txtDurchschnittlicherSchuldenstandLetzte3Jahre.Margin = new System.Windows.Forms.Padding(0);
            this.txtDurchschnittlicherSchuldenstandLetzte3Jahre.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtDurchschnittlicherSchuldenstandLetzte3Jahre.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtDurchschnittlicherSchuldenstandLetzte3Jahre.Name = "txtDurchschnittlicherSchuldenstandLetzte3Jahre";
            this.txtDurchschnittlicherSchuldenstandLetzte3Jahre.Size = new System.Drawing.Size(100, 22);
            this.txtDurchschnittlicherSchuldenstandLetzte3Jahre.TabIndex = 1;
            // 
            // txtSchuldenDesBetriebs
            // 
            this.txtSchuldenDesBetriebs.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Default;
            this.txtSchuldenDesBetriebs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abUnternehmensVermEUGmbHSchulden, "SchuldenDesBetriebs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtSchuldenDesBetriebs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSchuldenDesBetriebs.Location = new System.Drawing.Point(335, 0);
            this.txtSchuldenDesBetriebs.Margin = new System.Windows.Forms.Padding(0);
            this.txtSchuldenDesBetriebs.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtSchuldenDesBetriebs.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtSchuldenDesBetriebs.Name = "txtSchuldenDesBetriebs";
            this.txtSchuldenDesBetriebs.Size = new System.Drawing.Size(100, 22);
            this.txtSchuldenDesBetriebs.TabIndex = 0;
            // 
            // lbSchuldenDesBetriebs
            // 
            this.lbSchuldenDesBetriebs.AutoSize = true;
            this.lbSchuldenDesBetriebs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbSchuldenDesBetriebs.Location = new System.Drawing.Point(0, 0);
            this.lbSchuldenDesBetriebs.Margin = new System.Windows.Forms.Padding(0);
            this.lbSchuldenDesBetriebs.Name = "lbSchuldenDesBetriebs";
            this.lbSchuldenDesBetriebs.Size = new System.Drawing.Size(55, 13);
            this.lbSchuldenDesBetriebs.TabIndex = 0;
            this.lbSchuldenDesBetriebs.Text = "Schulden:";
            this.lbSchuldenDesBetriebs.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbDurchschnittlicherSchuldenstandLetzte3Jahre
            // 
            this.lbDurchschnittlicherSchuldenstandLetzte3Jahre.AutoSize = true;
            this.lbDurchschnittlicherSchuldenstandLetzte3Jahre.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbDurchschnittlicherSchuldenstandLetzte3Jahre.Location = new System.Drawing.Point(0, 23);
            this.lbDurchschnittlicherSchuldenstandLetzte3Jahre.Margin = new System.Windows.Forms.Padding(0);
            this.lbDurchschnittlicherSchuldenstandLetzte3Jahre.Name = "lbDurchschnittlicherSchuldenstandLetzte3Jahre";
            this.lbDurchschnittlicherSchuldenstandLetzte3Jahre.Size = new System.Drawing.Size(270, 13);
            this.lbDurchschnittlicherSchuldenstandLetzte3Jahre.TabIndex = 1;
            this.lbDurchschnittlicherSchuldenstandLetzte3Jahre.Text = "Durchschnittlicher Schuldenstand der letzten drei Jahre:";
            this.lbDurchschnittlicherSchuldenstandLetzte3Jahre.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbDavonDurchBetriebstaetigkeitVeranlasst
            // 
            this.lbDavonDurchBetriebstaetigkeitVeranlasst.AutoSize = true;
            this.lbDavonDurchBetriebstaetigkeitVeranlasst.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbDavonDurchBetriebstaetigkeitVeranlasst.Location = new System.Drawing.Point(0, 46);
            this.lbDavonDurchBetriebstaetigkeitVeranlasst.Margin = new System.Windows.Forms.Padding(0);
            this.lbDavonDurchBetriebstaetigkeitVeranlasst.Name = "lbDavonDurchBetriebstaetigkeitVeranlasst";
            this.lbDavonDurchBetriebstaetigkeitVeranlasst.Size = new System.Drawing.Size(322, 13);
            this.lbDavonDurchBetriebstaetigkeitVeranlasst.TabIndex = 2;
            this.lbDavonDurchBetriebstaetigkeitVeranlasst.Text = "Durch Betriebstätigkeit veranlasste Erhöhung des Schuldenstands:";
            this.lbDavonDurchBetriebstaetigkeitVeranlasst.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbWirtschaftlichNichtBelastendeSchulden
            // 
            this.lbWirtschaftlichNichtBelastendeSchulden.AutoSize = true;
            this.lbWirtschaftlichNichtBelastendeSchulden.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbWirtschaftlichNichtBelastendeSchulden.Location = new System.Drawing.Point(0, 69);
            this.lbWirtschaftlichNichtBelastendeSchulden.Margin = new System.Windows.Forms.Padding(0);
            this.lbWirtschaftlichNichtBelastendeSchulden.Name = "lbWirtschaftlichNichtBelastendeSchulden";
            this.lbWirtschaftlichNichtBelastendeSchulden.Size = new System.Drawing.Size(203, 13);
            this.lbWirtschaftlichNichtBelastendeSchulden.TabIndex = 3;
            this.lbWirtschaftlichNichtBelastendeSchulden.Text = "Wirtschaftlich nicht belastende Schulden:";
            this.lbWirtschaftlichNichtBelastendeSchulden.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbSchuldenNachgeordneterGesellschaften
            // 
            this.lbSchuldenNachgeordneterGesellschaften.AutoSize = true;
            this.lbSchuldenNachgeordneterGesellschaften.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbSchuldenNachgeordneterGesellschaften.Location = new System.Drawing.Point(0, 92);
            this.lbSchuldenNachgeordneterGesellschaften.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbSchuldenNachgeordneterGesellschaften.Name = "lbSchuldenNachgeordneterGesellschaften";
            this.lbSchuldenNachgeordneterGesellschaften.Size = new System.Drawing.Size(249, 13);
            this.lbSchuldenNachgeordneterGesellschaften.TabIndex = 4;
            this.lbSchuldenNachgeordneterGesellschaften.Text = "Anteilige Schulden nachgeordneter Gesellschaften:";
            this.lbSchuldenNachgeordneterGesellschaften.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbSchuldenGegenueberNachgeordnetenGesellschaften
            // 
            this.lbSchuldenGegenueberNachgeordnetenGesellschaften.AutoSize = true;
            this.lbSchuldenGegenueberNachgeordnetenGesellschaften.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbSchuldenGegenueberNachgeordnetenGesellschaften.Location = new System.Drawing.Point(0, 115);
            this.lbSchuldenGegenueberNachgeordnetenGesellschaften.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbSchuldenGegenueberNachgeordnetenGesellschaften.Name = "lbSchuldenGegenueberNachgeordnetenGesellschaften";
            this.lbSchuldenGegenueberNachgeordnetenGesellschaften.Size = new System.Drawing.Size(285, 13);
            this.lbSchuldenGegenueberNachgeordnetenGesellschaften.TabIndex = 5;
            this.lbSchuldenGegenueberNachgeordnetenGesellschaften.Text = "Anteilige Schulden gegenüber verbundenen Unternehmen:";
            this.lbSchuldenGegenueberNachgeordnetenGesellschaften.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // windowSmartPartInfo1
            // 
            this.windowSmartPartInfo1.AcceptButton = null;
            this.windowSmartPartInfo1.CancelButton = null;
            this.windowSmartPartInfo1.Description = "";
            this.windowSmartPartInfo1.Title = "";
            this.infoProvider.Items.Add(this.windowSmartPartInfo1);
            // 
            // Beg13abUnternehmensVermEUGmbHSchuldenView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpSchulden);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Beg13abUnternehmensVermEUGmbHSchuldenView";
            this.Padding = new System.Windows.Forms.Padding(15);
            this.Size = new System.Drawing.Size(780, 243);
            this.tlpSchulden.ResumeLayout(false);
            this.tlpSchulden.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBeg13abUnternehmensVermEUGmbHSchulden)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Column 0 holds the labels, column 1 is a 10-pixel gap and column 2 fills the rest with
        /// text boxes capped at 100 pixels wide; rows 1, 3 and 5 are spacers.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpSchulden;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbSchuldenDesBetriebs;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbDurchschnittlicherSchuldenstandLetzte3Jahre;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbDavonDurchBetriebstaetigkeitVeranlasst;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbWirtschaftlichNichtBelastendeSchulden;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbSchuldenNachgeordneterGesellschaften;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbSchuldenGegenueberNachgeordnetenGesellschaften;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSchuldenDesBetriebs;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSchuldenGegenueberNachgeordnetenGesellschaften;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSchuldenNachgeordneterGesellschaften;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtWirtschaftlichNichtBelastendeSchulden;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtDavonDurchBetriebstaetigkeitVeranlasst;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtDurchschnittlicherSchuldenstandLetzte3Jahre;
        private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo1;
        /// <summary>
        /// Every binding formats with "N0": whole numbers with group separators and no decimals, so
        /// 1234567.4 shows as 1.234.567 under German culture settings.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceBeg13abUnternehmensVermEUGmbHSchulden;
        private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;
    }
}
