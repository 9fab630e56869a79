#define CODE_ANALYSIS

using System.Windows.Forms;
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH
{
    using System;

    using global::Torderel.Framework.EventModel;
    using global::Torderel.Framework.ObjectBuilder;
    using global::Torderel.Framework.PresentationModel.SmartParts;
    using global::Torderel.Framework.Windows.Forms;

    using Torderel.Framework.PresentationModel;
    using System.Diagnostics.CodeAnalysis;

    [SmartPart("DORVAFEN.Type.Beg13abSonderbetriebsvermoegenView")]
    public class Beg13abSonderbetriebsvermoegenView : EFViews, ISmartPartInfoProvider
    {
        private Beg13abController controller;

        [Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
        public Beg13abController Controller
        {
            get { return controller; }
            set { controller = value; }
        }

        [InjectionConstructor]
        public Beg13abSonderbetriebsvermoegenView()
        {
            this.InitializeComponent();
        }
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        public event EventHandler RefreshSmartPartInfo;

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void FireRefreshSmartPartInfo()
        {
            var eh = this.RefreshSmartPartInfo;
            if (eh != null)
            {
                eh(this, EventArgs.Empty);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SetOwnerWorkItemForControls();
            SetControllerAsBindingSource();
            SetControlToFocus();
            SetDefaultForCollapsiblePanels();
        }

        private void SetControllerAsBindingSource()
        {
            this.bindingSourceBeg13abSonderbetriebsvermoegen.DataSource = this.controller;
        }

        private void SetOwnerWorkItemForControls()
        {
            HelperClass.SetOwnerWorkItemForAllControlsInDialog(this.Controls, this.controller.WorkItem);
        }

        private void SetControlToFocus()
        {
            this.ControlToFocus = this.txtDrittenZurNutzungUeberlasseneGrundstueckeSBV;
        }

        private void SetDefaultForCollapsiblePanels()
        {
            if (this.cpUebriegesVerwaltungsVermSBV.IsExpanded)
            {
                this.cpUebriegesVerwaltungsVermSBV.TogglePanelState();
            }

            if (this.cpJungesUebrigesVerwaltungsVermSBV.IsExpanded)
            {
                this.cpJungesUebrigesVerwaltungsVermSBV.TogglePanelState();
            }

            if (this.cpFinanzmittelSBV.IsExpanded)
            {
                this.cpFinanzmittelSBV.TogglePanelState();
            }

            if (this.cpJungeFinanzmittelSBV.IsExpanded)
            {
                this.cpJungeFinanzmittelSBV.TogglePanelState();
            }

            if (this.cpSchuldenSBV.IsExpanded)
            {
                this.cpSchuldenSBV.TogglePanelState();
            }
        }
        [EventSubscription("topic://DORVAFEN.UI.Event.DarstellungChanged", ThreadOption.UserInterface)]
        public void OnDarstellungChanged(object sender, EventArgs e)
        {
            this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV.Visible = this.controller.IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_Visible;
            this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV.Visible = this.controller.IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_Visible;

            this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV.Visible = this.controller.IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuV_Visible;
            this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV.Visible = this.controller.IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuV_Visible;

            this.txtFinanzmittelNachgeordneterGesellschaftenSBV.Visible = this.controller.IsAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV_Visible;
            this.lbAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV.Visible = this.controller.IsAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV_Visible;

            this.txtJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm.Visible = this.controller.IsAnteiligeJungeFinanzmittelAusNachgeordnetenGesellschaftenSBV_Visible;
            this.lbJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm.Visible = this.controller.IsAnteiligeJungeFinanzmittelAusNachgeordnetenGesellschaftenSBV_Visible;

            this.txtSchuldenNachgeordneterGesellschaftenSBV.Visible = this.controller.IsAnteiligeSchuldenAusNachgeordnetenGesellschaftenSBV_Visible;
            this.lbSchuldenNachgeordneterGesellschaftenSBV.Visible = this.controller.IsAnteiligeSchuldenAusNachgeordnetenGesellschaftenSBV_Visible;

            //enabled
            this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV.Enabled = this.controller.IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_Visible;
            this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV.Enabled = this.controller.IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_Visible;

            this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV.Enabled = this.controller.IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuV_Visible;
            this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV.Enabled = this.controller.IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuV_Visible;

            this.txtFinanzmittelNachgeordneterGesellschaftenSBV.Enabled = this.controller.IsAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV_Visible;
            this.lbAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV.Enabled = this.controller.IsAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV_Visible;

            this.txtJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm.Enabled = this.controller.IsAnteiligeJungeFinanzmittelAusNachgeordnetenGesellschaftenSBV_Visible;
            this.lbJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm.Enabled = this.controller.IsAnteiligeJungeFinanzmittelAusNachgeordnetenGesellschaftenSBV_Visible;

            this.txtSchuldenNachgeordneterGesellschaftenSBV.Enabled = this.controller.IsAnteiligeSchuldenAusNachgeordnetenGesellschaftenSBV_Visible;
            this.lbSchuldenNachgeordneterGesellschaftenSBV.Enabled = this.controller.IsAnteiligeSchuldenAusNachgeordnetenGesellschaftenSBV_Visible;

            this.txtGesamtwertFinanzmittelSBV.Enabled = this.controller.IsGesamtwertFinanzmittelSBV_Enabled;
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.cpUebriegesVerwaltungsVermSBV = new Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanel(225);
            this.tlpUebrigesVerwaltungsVermSBV = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.bindingSourceBeg13abSonderbetriebsvermoegen = new System.Windows.Forms.BindingSource(this.components);
            this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtWertpapiereSBV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtKunstgegenstaendeSBV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtAnteileAnKapGesSBV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtDrittenZurNutzungUeberlasseneGrundstueckeSBV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.lbDrittenZurNutzungUeberlasseneGrundstueckeSBV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbAnteileAnKapGesSBV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbKunstgegenstaendeSBV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbWertpapiereSBV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.cpJungesUebrigesVerwaltungsVermSBV = new Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanel(225);
            this.tlpJungesUebrigesVerwaltungsVermSBV = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtWertpapiereSBV_JuVV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtKunstgegenstaendeSBV_JuVV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtAnteileAnKapGesSBV_JuVV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbAnteileAnKapGesSBV_JuVV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbKunstgegenstaendeSBV_JuVV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbWertpapiereSBV_JuVV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.cpFinanzmittelSBV = new Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanel(190);
            this.tlpFinanzmittelSBV = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.txtGesamtwertFinanzmittelSBV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtFinanzmittelNachgeordneterGesellschaftenSBV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtZahlungsmittelSBV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.lbGesamtwertFinanzmittelSBV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbZahlungsmittelSBV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.chbIsFinanzmittelAnteiligUebertragen = new Torderel.Framework.Windows.Controls.ExtendedCheckBox();
            this.cpJungeFinanzmittelSBV = new Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanel(130);
            this.tlpJungeFinanzmittelSBV = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.txtJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtEntnommeneFinanzmittelSBVJuFm = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtEingelegteFinanzmittelSBVJuFm = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.lbJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbEingelegteFinanzmittelSBVJuFm = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbEntnommeneFinanzmittelSBVJuFm = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.cpSchuldenSBV = new Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanel(100);
            this.tlpSchuldenSBV = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.txtSchuldenNachgeordneterGesellschaftenSBV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtSchuldenSBV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.lbSchuldenNachgeordneterGesellschaftenSBV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbSchuldenSBV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.flpMain = new System.Windows.Forms.FlowLayoutPanel();
            this.cpUebriegesVerwaltungsVermSBV.SuspendLayout();
            this.tlpUebrigesVerwaltungsVermSBV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBeg13abSonderbetriebsvermoegen)).BeginInit();
            this.cpJungesUebrigesVerwaltungsVermSBV.SuspendLayout();
            this.tlpJungesUebrigesVerwaltungsVermSBV.SuspendLayout();
            this.cpFinanzmittelSBV.SuspendLayout();
            this.tlpFinanzmittelSBV.SuspendLayout();
            this.cpJungeFinanzmittelSBV.SuspendLayout();
            this.tlpJungeFinanzmittelSBV.SuspendLayout();
            this.cpSchuldenSBV.SuspendLayout();
            this.tlpSchuldenSBV.SuspendLayout();
            this.flpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // cpUebriegesVerwaltungsVermSBV
            // 
            this.cpUebriegesVerwaltungsVermSBV.BackColor = System.Drawing.Color.Transparent;
            this.cpUebriegesVerwaltungsVermSBV.Caption = "Übriges Verwaltungsvermögen im Sonderbetriebsvermögen";
            this.cpUebriegesVerwaltungsVermSBV.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(206)))));
            this.cpUebriegesVerwaltungsVermSBV.CaptionGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(206)))));
            this.cpUebriegesVerwaltungsVermSBV.Controls.Add(this.tlpUebrigesVerwaltungsVermSBV);
            this.cpUebriegesVerwaltungsVermSBV.CurveRadius = 1;
            this.cpUebriegesVerwaltungsVermSBV.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cpUebriegesVerwaltungsVermSBV.ImageItems.ExtendedImageSet = null;
            this.cpUebriegesVerwaltungsVermSBV.Location = new System.Drawing.Point(0, 0);
            this.cpUebriegesVerwaltungsVermSBV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.cpUebriegesVerwaltungsVermSBV.Name = "cpUebriegesVerwaltungsVermSBV";
            this.cpUebriegesVerwaltungsVermSBV.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(242)))), ((int)(((byte)(239)))));
            this.cpUebriegesVerwaltungsVermSBV.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(242)))), ((int)(((byte)(239)))));
            this.cpUebriegesVerwaltungsVermSBV.PanelStyle = Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanelStyle.CollapseStepless;
            this.cpUebriegesVerwaltungsVermSBV.Size = new System.Drawing.Size(730, 225);
            this.cpUebriegesVerwaltungsVermSBV.TabIndex = 0;
            this.cpUebriegesVerwaltungsVermSBV.TextColors.Background = System.Drawing.SystemColors.ControlText;
            this.cpUebriegesVerwaltungsVermSBV.TextColors.Foreground = System.Drawing.SystemColors.ControlText;
            this.cpUebriegesVerwaltungsVermSBV.TextHighlightColors.Background = System.Drawing.SystemColors.ControlText;
            this.cpUebriegesVerwaltungsVermSBV.TextHighlightColors.Foreground = System.Drawing.SystemColors.ControlText;
            this.cpUebriegesVerwaltungsVermSBV.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tlpUebrigesVerwaltungsVermSBV
            // 
            this.tlpUebrigesVerwaltungsVermSBV.ColumnCount = 3;
            this.tlpUebrigesVerwaltungsVermSBV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 550F));
            this.tlpUebrigesVerwaltungsVermSBV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpUebrigesVerwaltungsVermSBV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpUebrigesVerwaltungsVermSBV.Controls.Add(this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV, 2, 9);
            this.tlpUebrigesVerwaltungsVermSBV.Controls.Add(this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV, 2, 7);
            this.tlpUebrigesVerwaltungsVermSBV.Controls.Add(this.txtWertpapiereSBV, 2, 6);
            this.tlpUebrigesVerwaltungsVermSBV.Controls.Add(this.txtKunstgegenstaendeSBV, 2, 4);
            this.tlpUebrigesVerwaltungsVermSBV.Controls.Add(this.txtAnteileAnKapGesSBV, 2, 2);
            this.tlpUebrigesVerwaltungsVermSBV.Controls.Add(this.txtDrittenZurNutzungUeberlasseneGrundstueckeSBV, 2, 0);
            this.tlpUebrigesVerwaltungsVermSBV.Controls.Add(this.lbDrittenZurNutzungUeberlasseneGrundstueckeSBV, 0, 0);
            this.tlpUebrigesVerwaltungsVermSBV.Controls.Add(this.lbAnteileAnKapGesSBV, 0, 2);
            this.tlpUebrigesVerwaltungsVermSBV.Controls.Add(this.lbKunstgegenstaendeSBV, 0, 4);
            this.tlpUebrigesVerwaltungsVermSBV.Controls.Add(this.lbWertpapiereSBV, 0, 6);
            this.tlpUebrigesVerwaltungsVermSBV.Controls.Add(this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV, 0, 7);
            this.tlpUebrigesVerwaltungsVermSBV.Controls.Add(this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV, 0, 9);
            this.tlpUebrigesVerwaltungsVermSBV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpUebrigesVerwaltungsVermSBV.Location = new System.Drawing.Point(2, 22);
            this.tlpUebrigesVerwaltungsVermSBV.Margin = new System.Windows.Forms.Padding(0);
            this.tlpUebrigesVerwaltungsVermSBV.Name = "tlpUebrigesVerwaltungsVermSBV";
            this.tlpUebrigesVerwaltungsVermSBV.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tlpUebrigesVerwaltungsVermSBV.RowCount = 10;
            this.tlpUebrigesVerwaltungsVermSBV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUebrigesVerwaltungsVermSBV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpUebrigesVerwaltungsVermSBV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUebrigesVerwaltungsVermSBV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpUebrigesVerwaltungsVermSBV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUebrigesVerwaltungsVermSBV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpUebrigesVerwaltungsVermSBV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUebrigesVerwaltungsVermSBV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUebrigesVerwaltungsVermSBV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpUebrigesVerwaltungsVermSBV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpUebrigesVerwaltungsVermSBV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpUebrigesVerwaltungsVermSBV.Size = new System.Drawing.Size(726, 201);
            this.tlpUebrigesVerwaltungsVermSBV.TabIndex = 0;
            // 
            // txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV
            // 
            this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abSonderbetriebsvermoegen, "VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV.Location = new System.Drawing.Point(560, 125);
            this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV.Margin = new System.Windows.Forms.Padding(0);
            this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV.Name = "txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV";
            this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV.Size = new System.Drawing.Size(100, 22);
            this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV.TabIndex = 5;
            // 
            // bindingSourceBeg13abSonderbetriebsvermoegen
            // 
            this.bindingSourceBeg13abSonderbetriebsvermoegen.DataSource = typeof(Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH.Beg13abController);
            // 
            // txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV
            // 
            this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abSonderbetriebsvermoegen, "AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV.Location = new System.Drawing.Point(560, 102);
            this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV.Name = "txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV";
            this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV.Size = new System.Drawing.Size(100, 22);
            this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV.TabIndex = 4;
            // 
            // txtWertpapiereSBV
            // 
            this.txtWertpapiereSBV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtWertpapiereSBV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abSonderbetriebsvermoegen, "WertpapiereSBV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtWertpapiereSBV.Location = new System.Drawing.Point(560, 79);
            this.txtWertpapiereSBV.Margin = new System.Windows.Forms.Padding(0);
            this.txtWertpapiereSBV.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtWertpapiereSBV.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtWertpapiereSBV.Name = "txtWertpapiereSBV";
            this.txtWertpapiereSBV.Size = new System.Drawing.Size(100, 22);
            this.txtWertpapiereSBV.TabIndex = 3;
            // 
            // txtKunstgegenstaendeSBV
            // 
            this.txtKunstgegenstaendeSBV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtKunstgegenstaendeSBV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abSonderbetriebsvermoegen, "KunstgegenstaendeSBV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtKunstgegenstaendeSBV.Location = new System.Drawing.Point(560, 56);
            this.txtKunstgegenstaendeSBV.Margin = new System.Windows.Forms.Padding(0);
            this.txtKunstgegenstaendeSBV.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtKunstgegenstaendeSBV.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtKunstgegenstaendeSBV.Name = "txtKunstgegenstaendeSBV";
            this.txtKunstgegenstaendeSBV.Size = new System.Drawing.Size(100, 22);
            this.txtKunstgegenstaendeSBV.TabIndex = 2;
            // 
            // txtAnteileAnKapGesSBV
            // 
            this.txtAnteileAnKapGesSBV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtAnteileAnKapGesSBV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abSonderbetriebsvermoegen, "AnteileAnKapGesSBV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtAnteileAnKapGesSBV.Location = new System.Drawing.Point(560, 33);
            this.txtAnteileAnKapGesSBV.Margin = new System.Windows.Forms.Padding(0);
            this.txtAnteileAnKapGesSBV.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtAnteileAnKapGesSBV.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtAnteileAnKapGesSBV.Name = "txtAnteileAnKapGesSBV";
            this.txtAnteileAnKapGesSBV.Size = new System.Drawing.Size(100, 22);
            this.txtAnteileAnKapGesSBV.TabIndex = 1;
            // 
            // txtDrittenZurNutzungUeberlasseneGrundstueckeSBV
            // 
            this.txtDrittenZurNutzungUeberlasseneGrundstueckeSBV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtDrittenZurNutzungUeberlasseneGrundstueckeSBV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abSonderbetriebsvermoegen, "DrittenZurNutzungUeberlasseneGrundstueckeSBV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtDrittenZurNutzungUeberlasseneGrundstueckeSBV.Location = new System.Drawing.Point(560, 10);
            this.txtDrittenZurNutzungUeberlasseneGrundstueckeSBV.Margin = new System.Windows.Forms.Padding(0);
            this.txtDrittenZurNutzungUeberlasseneGrundstueckeSBV.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtDrittenZurNutzungUeberlasseneGrundstueckeSBV.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtDrittenZurNutzungUeberlasseneGrundstueckeSBV.Name = "txtDrittenZurNutzungUeberlasseneGrundstueckeSBV";
            this.txtDrittenZurNutzungUeberlasseneGrundstueckeSBV.Size = new System.Drawing.Size(100, 22);
            this.txtDrittenZurNutzungUeberlasseneGrundstueckeSBV.TabIndex = 0;
            // 
            // lbDrittenZurNutzungUeberlasseneGrundstueckeSBV
            // 
            this.lbDrittenZurNutzungUeberlasseneGrundstueckeSBV.AutoSize = true;
            this.lbDrittenZurNutzungUeberlasseneGrundstueckeSBV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbDrittenZurNutzungUeberlasseneGrundstueckeSBV.Location = new System.Drawing.Point(3, 10);
            this.lbDrittenZurNutzungUeberlasseneGrundstueckeSBV.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbDrittenZurNutzungUeberlasseneGrundstueckeSBV.Name = "lbDrittenZurNutzungUeberlasseneGrundstueckeSBV";
            this.lbDrittenZurNutzungUeberlasseneGrundstueckeSBV.Size = new System.Drawing.Size(504, 13);
            this.lbDrittenZurNutzungUeberlasseneGrundstueckeSBV.TabIndex = 0;
            this.lbDrittenZurNutzungUeberlasseneGrundstueckeSBV.Text = "Dritten zur Nutzung überlassene Grundstücke, Grundstücksteile, grundstücksgleiche" +
    " Rechte und Bauten:";
            this.lbDrittenZurNutzungUeberlasseneGrundstueckeSBV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbAnteileAnKapGesSBV
            // 
            this.lbAnteileAnKapGesSBV.AutoSize = true;
            this.lbAnteileAnKapGesSBV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbAnteileAnKapGesSBV.Location = new System.Drawing.Point(3, 33);
            this.lbAnteileAnKapGesSBV.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbAnteileAnKapGesSBV.Name = "lbAnteileAnKapGesSBV";
            this.lbAnteileAnKapGesSBV.Size = new System.Drawing.Size(299, 13);
            this.lbAnteileAnKapGesSBV.TabIndex = 1;
            this.lbAnteileAnKapGesSBV.Text = "Anteile an Kapitalgesellschaften von 25 Prozent oder weniger:";
            this.lbAnteileAnKapGesSBV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbKunstgegenstaendeSBV
            // 
            this.lbKunstgegenstaendeSBV.AutoSize = true;
            this.lbKunstgegenstaendeSBV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbKunstgegenstaendeSBV.Location = new System.Drawing.Point(3, 56);
            this.lbKunstgegenstaendeSBV.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbKunstgegenstaendeSBV.Name = "lbKunstgegenstaendeSBV";
            this.lbKunstgegenstaendeSBV.Size = new System.Drawing.Size(323, 13);
            this.lbKunstgegenstaendeSBV.TabIndex = 2;
            this.lbKunstgegenstaendeSBV.Text = "Kunstgegenstände, Gegenstände der privaten Lebensführung u.ä.:";
            this.lbKunstgegenstaendeSBV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbWertpapiereSBV
            // 
            this.lbWertpapiereSBV.AutoSize = true;
            this.lbWertpapiereSBV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbWertpapiereSBV.Location = new System.Drawing.Point(3, 79);
            this.lbWertpapiereSBV.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbWertpapiereSBV.Name = "lbWertpapiereSBV";
            this.lbWertpapiereSBV.Size = new System.Drawing.Size(201, 13);
            this.lbWertpapiereSBV.TabIndex = 3;
            this.lbWertpapiereSBV.Text = "Wertpapiere, vergleichbare Forderungen:";
            this.lbWertpapiereSBV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV
            // 
            this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV.AutoSize = true;
            this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV.Location = new System.Drawing.Point(3, 102);
            this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV.Name = "lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV";
            this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV.Size = new System.Drawing.Size(314, 13);
            this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV.TabIndex = 4;
            this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV.Text = "Anteiliges Verwaltungsvermögen nachgeordneter Gesellschaften:";
            this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV
            // 
            this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV.AutoSize = true;
            this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV.Location = new System.Drawing.Point(3, 125);
            this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV.Name = "lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV";
            this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV.Size = new System.Drawing.Size(411, 13);
            this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV.TabIndex = 5;
            this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV.Text = "Verwaltungsvermögen, das innerhalb von zwei Jahren ab dem Stichtag investiert wi" +
    "rd:";
            this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // cpJungesUebrigesVerwaltungsVermSBV
            // 
            this.cpJungesUebrigesVerwaltungsVermSBV.BackColor = System.Drawing.Color.Transparent;
            this.cpJungesUebrigesVerwaltungsVermSBV.Caption = "Junges übriges Verwaltungsvermögen im Sonderbetriebsvermögen";
            this.cpJungesUebrigesVerwaltungsVermSBV.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(206)))));
            this.cpJungesUebrigesVerwaltungsVermSBV.CaptionGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(206)))));
            this.cpJungesUebrigesVerwaltungsVermSBV.Controls.Add(this.tlpJungesUebrigesVerwaltungsVermSBV);
            this.cpJungesUebrigesVerwaltungsVermSBV.CurveRadius = 1;
            this.cpJungesUebrigesVerwaltungsVermSBV.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cpJungesUebrigesVerwaltungsVermSBV.ImageItems.ExtendedImageSet = null;
            this.cpJungesUebrigesVerwaltungsVermSBV.Location = new System.Drawing.Point(0, 240);
            this.cpJungesUebrigesVerwaltungsVermSBV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.cpJungesUebrigesVerwaltungsVermSBV.Name = "cpJungesUebrigesVerwaltungsVermSBV";
            this.cpJungesUebrigesVerwaltungsVermSBV.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(242)))), ((int)(((byte)(239)))));
            this.cpJungesUebrigesVerwaltungsVermSBV.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(242)))), ((int)(((byte)(239)))));
            this.cpJungesUebrigesVerwaltungsVermSBV.PanelStyle = Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanelStyle.CollapseStepless;
            this.cpJungesUebrigesVerwaltungsVermSBV.Size = new System.Drawing.Size(730, 225);
            this.cpJungesUebrigesVerwaltungsVermSBV.TabIndex = 1;
            this.cpJungesUebrigesVerwaltungsVermSBV.TextColors.Background = System.Drawing.SystemColors.ControlText;
            this.cpJungesUebrigesVerwaltungsVermSBV.TextColors.Foreground = System.Drawing.SystemColors.ControlText;
            this.cpJungesUebrigesVerwaltungsVermSBV.TextHighlightColors.Background = System.Drawing.SystemColors.ControlText;
            this.cpJungesUebrigesVerwaltungsVermSBV.TextHighlightColors.Foreground = System.Drawing.SystemColors.ControlText;
            this.cpJungesUebrigesVerwaltungsVermSBV.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tlpJungesUebrigesVerwaltungsVermSBV
            // 
            this.tlpJungesUebrigesVerwaltungsVermSBV.ColumnCount = 3;
            this.tlpJungesUebrigesVerwaltungsVermSBV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 550F));
            this.tlpJungesUebrigesVerwaltungsVermSBV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpJungesUebrigesVerwaltungsVermSBV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpJungesUebrigesVerwaltungsVermSBV.Controls.Add(this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV, 2, 9);
            this.tlpJungesUebrigesVerwaltungsVermSBV.Controls.Add(this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV, 2, 7);
            this.tlpJungesUebrigesVerwaltungsVermSBV.Controls.Add(this.txtWertpapiereSBV_JuVV, 2, 6);
            this.tlpJungesUebrigesVerwaltungsVermSBV.Controls.Add(this.txtKunstgegenstaendeSBV_JuVV, 2, 4);
            this.tlpJungesUebrigesVerwaltungsVermSBV.Controls.Add(this.txtAnteileAnKapGesSBV_JuVV, 2, 2);
            this.tlpJungesUebrigesVerwaltungsVermSBV.Controls.Add(this.txtDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV, 2, 0);
            this.tlpJungesUebrigesVerwaltungsVermSBV.Controls.Add(this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV, 0, 9);
            this.tlpJungesUebrigesVerwaltungsVermSBV.Controls.Add(this.lbDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV, 0, 0);
            this.tlpJungesUebrigesVerwaltungsVermSBV.Controls.Add(this.lbAnteileAnKapGesSBV_JuVV, 0, 2);
            this.tlpJungesUebrigesVerwaltungsVermSBV.Controls.Add(this.lbKunstgegenstaendeSBV_JuVV, 0, 4);
            this.tlpJungesUebrigesVerwaltungsVermSBV.Controls.Add(this.lbWertpapiereSBV_JuVV, 0, 6);
            this.tlpJungesUebrigesVerwaltungsVermSBV.Controls.Add(this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV, 0, 7);
            this.tlpJungesUebrigesVerwaltungsVermSBV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpJungesUebrigesVerwaltungsVermSBV.Location = new System.Drawing.Point(2, 22);
            this.tlpJungesUebrigesVerwaltungsVermSBV.Margin = new System.Windows.Forms.Padding(0);
            this.tlpJungesUebrigesVerwaltungsVermSBV.Name = "tlpJungesUebrigesVerwaltungsVermSBV";
            this.tlpJungesUebrigesVerwaltungsVermSBV.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tlpJungesUebrigesVerwaltungsVermSBV.RowCount = 10;
            this.tlpJungesUebrigesVerwaltungsVermSBV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpJungesUebrigesVerwaltungsVermSBV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpJungesUebrigesVerwaltungsVermSBV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpJungesUebrigesVerwaltungsVermSBV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpJungesUebrigesVerwaltungsVermSBV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpJungesUebrigesVerwaltungsVermSBV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpJungesUebrigesVerwaltungsVermSBV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpJungesUebrigesVerwaltungsVermSBV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpJungesUebrigesVerwaltungsVermSBV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpJungesUebrigesVerwaltungsVermSBV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpJungesUebrigesVerwaltungsVermSBV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpJungesUebrigesVerwaltungsVermSBV.Size = new System.Drawing.Size(726, 201);
            this.tlpJungesUebrigesVerwaltungsVermSBV.TabIndex = 0;
            // 
            // txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV
            // 
            this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abSonderbetriebsvermoegen, "VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV.Location = new System.Drawing.Point(560, 125);
            this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV.Margin = new System.Windows.Forms.Padding(0);
            this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV.Name = "txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV";
            this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV.Size = new System.Drawing.Size(100, 22);
            this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV.TabIndex = 5;
            // 
            // txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV
            // 
            this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abSonderbetriebsvermoegen, "AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV.Location = new System.Drawing.Point(560, 102);
            this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV.Name = "txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV";
            this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV.Size = new System.Drawing.Size(100, 22);
            this.txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV.TabIndex = 4;
            // 
            // txtWertpapiereSBV_JuVV
            // 
            this.txtWertpapiereSBV_JuVV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtWertpapiereSBV_JuVV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abSonderbetriebsvermoegen, "WertpapiereSBV_JuVV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtWertpapiereSBV_JuVV.Location = new System.Drawing.Point(560, 79);
            this.txtWertpapiereSBV_JuVV.Margin = new System.Windows.Forms.Padding(0);
            this.txtWertpapiereSBV_JuVV.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtWertpapiereSBV_JuVV.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtWertpapiereSBV_JuVV.Name = "txtWertpapiereSBV_JuVV";
            this.txtWertpapiereSBV_JuVV.Size = new System.Drawing.Size(100, 22);
            this.txtWertpapiereSBV_JuVV.TabIndex = 3;
            // 
            // txtKunstgegenstaendeSBV_JuVV
            // 
            this.txtKunstgegenstaendeSBV_JuVV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtKunstgegenstaendeSBV_JuVV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abSonderbetriebsvermoegen, "KunstgegenstaendeSBV_JuVV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtKunstgegenstaendeSBV_JuVV.Location = new System.Drawing.Point(560, 56);
            this.txtKunstgegenstaendeSBV_JuVV.Margin = new System.Windows.Forms.Padding(0);
            this.txtKunstgegenstaendeSBV_JuVV.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtKunstgegenstaendeSBV_JuVV.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtKunstgegenstaendeSBV_JuVV.Name = "txtKunstgegenstaendeSBV_JuVV";
            this.txtKunstgegenstaendeSBV_JuVV.Size = new System.Drawing.Size(100, 22);
            this.txtKunstgegenstaendeSBV_JuVV.TabIndex = 2;
            // 
            // txtAnteileAnKapGesSBV_JuVV
            // 
            this.txtAnteileAnKapGesSBV_JuVV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtAnteileAnKapGesSBV_JuVV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abSonderbetriebsvermoegen, "AnteileAnKapGesSBV_JuVV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtAnteileAnKapGesSBV_JuVV.Location = new System.Drawing.Point(560, 33);
            this.txtAnteileAnKapGesSBV_JuVV.Margin = new System.Windows.Forms.Padding(0);
            this.txtAnteileAnKapGesSBV_JuVV.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtAnteileAnKapGesSBV_JuVV.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtAnteileAnKapGesSBV_JuVV.Name = "txtAnteileAnKapGesSBV_JuVV";
            this.txtAnteileAnKapGesSBV_JuVV.Size = new System.Drawing.Size(100, 22);
            this.txtAnteileAnKapGesSBV_JuVV.TabIndex = 1;
            // 
            // txtDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV
            // 
            this.txtDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abSonderbetriebsvermoegen, "DrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV.Location = new System.Drawing.Point(560, 10);
            this.txtDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV.Margin = new System.Windows.Forms.Padding(0);
            this.txtDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV.Name = "txtDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV";
            this.txtDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV.Size = new System.Drawing.Size(100, 22);
            this.txtDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV.TabIndex = 0;
            // 
            // lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV
            // 
            this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV.AutoSize = true;
            this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV.Location = new System.Drawing.Point(3, 125);
            this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV.Name = "lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV";
            this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV.Size = new System.Drawing.Size(411, 13);
            this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV.TabIndex = 6;
            this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV.Text = "Verwaltungsvermögen, das innerhalb von zwei Jahren ab dem Stichtag investiert wi" +
    "rd:";
            this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV
            // 
            this.lbDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV.AutoSize = true;
            this.lbDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV.Location = new System.Drawing.Point(3, 10);
            this.lbDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV.Name = "lbDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV";
            this.lbDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV.Size = new System.Drawing.Size(467, 13);
            this.lbDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV.TabIndex = 1;
            this.lbDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV.Text = "Dritten zur Nutzung überlassene Grundstücke, Grundstücksteile, grundstücksgleiche" +
    " Rechte und ";
            this.lbDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbAnteileAnKapGesSBV_JuVV
            // 
            this.lbAnteileAnKapGesSBV_JuVV.AutoSize = true;
            this.lbAnteileAnKapGesSBV_JuVV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbAnteileAnKapGesSBV_JuVV.Location = new System.Drawing.Point(3, 33);
            this.lbAnteileAnKapGesSBV_JuVV.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbAnteileAnKapGesSBV_JuVV.Name = "lbAnteileAnKapGesSBV_JuVV";
            this.lbAnteileAnKapGesSBV_JuVV.Size = new System.Drawing.Size(299, 13);
            this.lbAnteileAnKapGesSBV_JuVV.TabIndex = 2;
            this.lbAnteileAnKapGesSBV_JuVV.Text = "Anteile an Kapitalgesellschaften von 25 Prozent oder weniger:";
            this.lbAnteileAnKapGesSBV_JuVV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbKunstgegenstaendeSBV_JuVV
            // 
            this.lbKunstgegenstaendeSBV_JuVV.AutoSize = true;
            this.lbKunstgegenstaendeSBV_JuVV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbKunstgegenstaendeSBV_JuVV.Location = new System.Drawing.Point(3, 56);
            this.lbKunstgegenstaendeSBV_JuVV.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbKunstgegenstaendeSBV_JuVV.Name = "lbKunstgegenstaendeSBV_JuVV";
            this.lbKunstgegenstaendeSBV_JuVV.Size = new System.Drawing.Size(323, 13);
            this.lbKunstgegenstaendeSBV_JuVV.TabIndex = 3;
            this.lbKunstgegenstaendeSBV_JuVV.Text = "Kunstgegenstände, Gegenstände der privaten Lebensführung u.ä.:";
            this.lbKunstgegenstaendeSBV_JuVV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbWertpapiereSBV_JuVV
            // 
            this.lbWertpapiereSBV_JuVV.AutoSize = true;
            this.lbWertpapiereSBV_JuVV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbWertpapiereSBV_JuVV.Location = new System.Drawing.Point(3, 79);
            this.lbWertpapiereSBV_JuVV.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbWertpapiereSBV_JuVV.Name = "lbWertpapiereSBV_JuVV";
            this.lbWertpapiereSBV_JuVV.Size = new System.Drawing.Size(201, 13);
            this.lbWertpapiereSBV_JuVV.TabIndex = 4;
            this.lbWertpapiereSBV_JuVV.Text = "Wertpapiere, vergleichbare Forderungen:";
            this.lbWertpapiereSBV_JuVV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV
            // 
            this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV.AutoSize = true;
            this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV.Location = new System.Drawing.Point(3, 102);
            this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV.Name = "lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV";
            this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV.Size = new System.Drawing.Size(314, 13);
            this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV.TabIndex = 5;
            this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV.Text = "Anteiliges Verwaltungsvermögen nachgeordneter Gesellschaften:";
            this.lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // cpFinanzmittelSBV
            // 
            this.cpFinanzmittelSBV.BackColor = System.Drawing.Color.Transparent;
            this.cpFinanzmittelSBV.Caption = "Finanzmittel im Sonderbetriebsvermögen";
            this.cpFinanzmittelSBV.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(206)))));
            this.cpFinanzmittelSBV.CaptionGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(206)))));
            this.cpFinanzmittelSBV.Controls.Add(this.tlpFinanzmittelSBV);
            this.cpFinanzmittelSBV.CurveRadius = 1;
            this.cpFinanzmittelSBV.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cpFinanzmittelSBV.ImageItems.ExtendedImageSet = null;
            this.cpFinanzmittelSBV.Location = new System.Drawing.Point(0, 480);
            this.cpFinanzmittelSBV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.cpFinanzmittelSBV.Name = "cpFinanzmittelSBV";
            this.cpFinanzmittelSBV.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(242)))), ((int)(((byte)(239)))));
            this.cpFinanzmittelSBV.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(242)))), ((int)(((byte)(239)))));
            this.cpFinanzmittelSBV.PanelStyle = Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanelStyle.CollapseStepless;
            this.cpFinanzmittelSBV.Size = new System.Drawing.Size(730, 190);
            this.cpFinanzmittelSBV.TabIndex = 2;
            this.cpFinanzmittelSBV.TextColors.Background = System.Drawing.SystemColors.ControlText;
            this.cpFinanzmittelSBV.TextColors.Foreground = System.Drawing.SystemColors.ControlText;
            this.cpFinanzmittelSBV.TextHighlightColors.Background = System.Drawing.SystemColors.ControlText;
            this.cpFinanzmittelSBV.TextHighlightColors.Foreground = System.Drawing.SystemColors.ControlText;
            this.cpFinanzmittelSBV.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tlpFinanzmittelSBV
            // 
            this.tlpFinanzmittelSBV.ColumnCount = 3;
            this.tlpFinanzmittelSBV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 550F));
            this.tlpFinanzmittelSBV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpFinanzmittelSBV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFinanzmittelSBV.Controls.Add(this.txtGesamtwertFinanzmittelSBV, 2, 7);
            this.tlpFinanzmittelSBV.Controls.Add(this.txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV, 2, 3);
            this.tlpFinanzmittelSBV.Controls.Add(this.txtFinanzmittelNachgeordneterGesellschaftenSBV, 2, 1);
            this.tlpFinanzmittelSBV.Controls.Add(this.txtZahlungsmittelSBV, 2, 0);
            this.tlpFinanzmittelSBV.Controls.Add(this.lbGesamtwertFinanzmittelSBV, 0, 7);
            this.tlpFinanzmittelSBV.Controls.Add(this.lbZahlungsmittelSBV, 0, 0);
            this.tlpFinanzmittelSBV.Controls.Add(this.lbAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV, 0, 1);
            this.tlpFinanzmittelSBV.Controls.Add(this.FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV, 0, 3);
            this.tlpFinanzmittelSBV.Controls.Add(this.chbIsFinanzmittelAnteiligUebertragen, 0, 5);
            this.tlpFinanzmittelSBV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFinanzmittelSBV.Location = new System.Drawing.Point(2, 22);
            this.tlpFinanzmittelSBV.Margin = new System.Windows.Forms.Padding(0);
            this.tlpFinanzmittelSBV.Name = "tlpFinanzmittelSBV";
            this.tlpFinanzmittelSBV.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tlpFinanzmittelSBV.RowCount = 8;
            this.tlpFinanzmittelSBV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFinanzmittelSBV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFinanzmittelSBV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpFinanzmittelSBV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFinanzmittelSBV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpFinanzmittelSBV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFinanzmittelSBV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpFinanzmittelSBV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpFinanzmittelSBV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpFinanzmittelSBV.Size = new System.Drawing.Size(726, 166);
            this.tlpFinanzmittelSBV.TabIndex = 0;
            // 
            // txtGesamtwertFinanzmittelSBV
            // 
            this.txtGesamtwertFinanzmittelSBV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtGesamtwertFinanzmittelSBV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abSonderbetriebsvermoegen, "GesamtfinanzmittelImSBVDesGesellschafters", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtGesamtwertFinanzmittelSBV.Location = new System.Drawing.Point(560, 106);
            this.txtGesamtwertFinanzmittelSBV.Margin = new System.Windows.Forms.Padding(0);
            this.txtGesamtwertFinanzmittelSBV.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtGesamtwertFinanzmittelSBV.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtGesamtwertFinanzmittelSBV.Name = "txtGesamtwertFinanzmittelSBV";
            this.txtGesamtwertFinanzmittelSBV.Size = new System.Drawing.Size(100, 22);
            this.txtGesamtwertFinanzmittelSBV.TabIndex = 4;
            // 
            // txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV
            // 
            this.txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abSonderbetriebsvermoegen, "FinanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerdenSBV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV.Location = new System.Drawing.Point(560, 56);
            this.txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV.Margin = new System.Windows.Forms.Padding(0);
            this.txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV.Name = "txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV";
            this.txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV.Size = new System.Drawing.Size(100, 22);
            this.txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV.TabIndex = 2;
            // 
            // txtFinanzmittelNachgeordneterGesellschaftenSBV
            // 
            this.txtFinanzmittelNachgeordneterGesellschaftenSBV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtFinanzmittelNachgeordneterGesellschaftenSBV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abSonderbetriebsvermoegen, "FinanzmittelNachgeordneterGesellschaftenSBV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtFinanzmittelNachgeordneterGesellschaftenSBV.Location = new System.Drawing.Point(560, 33);
            this.txtFinanzmittelNachgeordneterGesellschaftenSBV.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtFinanzmittelNachgeordneterGesellschaftenSBV.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtFinanzmittelNachgeordneterGesellschaftenSBV.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtFinanzmittelNachgeordneterGesellschaftenSBV.Name = "txtFinanzmittelNachgeordneterGesellschaftenSBV";
            this.txtFinanzmittelNachgeordneterGesellschaftenSBV.Size = new System.Drawing.Size(100, 22);
            this.txtFinanzmittelNachgeordneterGesellschaftenSBV.TabIndex = 1;
            // 
            // txtZahlungsmittelSBV
            // 
            this.txtZahlungsmittelSBV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtZahlungsmittelSBV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abSonderbetriebsvermoegen, "ZahlungsmittelSBV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtZahlungsmittelSBV.Location = new System.Drawing.Point(560, 10);
            this.txtZahlungsmittelSBV.Margin = new System.Windows.Forms.Padding(0);
            this.txtZahlungsmittelSBV.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtZahlungsmittelSBV.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtZahlungsmittelSBV.Name = "txtZahlungsmittelSBV";
            this.txtZahlungsmittelSBV.Size = new System.Drawing.Size(100, 22);
            this.txtZahlungsmittelSBV.TabIndex = 0;
            // 
            // lbGesamtwertFinanzmittelSBV
            // 
            this.lbGesamtwertFinanzmittelSBV.AutoSize = true;
            this.lbGesamtwertFinanzmittelSBV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbGesamtwertFinanzmittelSBV.Location = new System.Drawing.Point(3, 106);
            this.lbGesamtwertFinanzmittelSBV.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbGesamtwertFinanzmittelSBV.Name = "lbGesamtwertFinanzmittelSBV";
            this.lbGesamtwertFinanzmittelSBV.Size = new System.Drawing.Size(279, 13);
            this.lbGesamtwertFinanzmittelSBV.TabIndex = 5;
            this.lbGesamtwertFinanzmittelSBV.Text = "Gesamtwert der Finanzmittel im Sonderbetriebsbermögen: ";
            this.lbGesamtwertFinanzmittelSBV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbZahlungsmittelSBV
            // 
            this.lbZahlungsmittelSBV.AutoSize = true;
            this.lbZahlungsmittelSBV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbZahlungsmittelSBV.Location = new System.Drawing.Point(3, 10);
            this.lbZahlungsmittelSBV.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbZahlungsmittelSBV.Name = "lbZahlungsmittelSBV";
            this.lbZahlungsmittelSBV.Size = new System.Drawing.Size(382, 13);
            this.lbZahlungsmittelSBV.TabIndex = 1;
            this.lbZahlungsmittelSBV.Text = "Zahlungsmittel, Geschäftsguthaben, Geldforderungen und andere Forderungen:";
            this.lbZahlungsmittelSBV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV
            // 
            this.lbAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV.AutoSize = true;
            this.lbAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV.Location = new System.Drawing.Point(3, 33);
            this.lbAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.lbAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV.Name = "lbAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV";
            this.lbAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV.Size = new System.Drawing.Size(259, 13);
            this.lbAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV.TabIndex = 2;
            this.lbAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV.Text = "Anteilige Finanzmittel nachgeordneter Gesellschaften:";
            this.lbAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV
            // 
            this.FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV.AutoSize = true;
            this.FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV.Location = new System.Drawing.Point(3, 56);
            this.FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV.Name = "FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV";
            this.FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV.Size = new System.Drawing.Size(374, 13);
            this.FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV.TabIndex = 3;
            this.FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV.Text = "Finanzmittel, die innerhalb von zwei Jahren ab dem Stichtag investiert werden:";
            this.FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // chbIsFinanzmittelAnteiligUebertragen
            // 
            this.chbIsFinanzmittelAnteiligUebertragen.AutoSize = true;
            this.chbIsFinanzmittelAnteiligUebertragen.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bindingSourceBeg13abSonderbetriebsvermoegen, "IsFinanzmittelAnteiligUebertragen", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chbIsFinanzmittelAnteiligUebertragen.Location = new System.Drawing.Point(3, 79);
            this.chbIsFinanzmittelAnteiligUebertragen.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.chbIsFinanzmittelAnteiligUebertragen.Name = "chbIsFinanzmittelAnteiligUebertragen";
            this.chbIsFinanzmittelAnteiligUebertragen.Size = new System.Drawing.Size(212, 17);
            this.chbIsFinanzmittelAnteiligUebertragen.TabIndex = 3;
            this.chbIsFinanzmittelAnteiligUebertragen.Text = "Finanzmittel werden anteilig übertragen:";
            this.chbIsFinanzmittelAnteiligUebertragen.UseVisualStyleBackColor = true;
            // 
            // cpJungeFinanzmittelSBV
            // 
            this.cpJungeFinanzmittelSBV.BackColor = System.Drawing.Color.Transparent;
            this.cpJungeFinanzmittelSBV.Caption = "Junge Finanzmittel im Sonderbetriebsvermögen";
            this.cpJungeFinanzmittelSBV.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(206)))));
            this.cpJungeFinanzmittelSBV.CaptionGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(206)))));
            this.cpJungeFinanzmittelSBV.Controls.Add(this.tlpJungeFinanzmittelSBV);
            this.cpJungeFinanzmittelSBV.CurveRadius = 1;
            this.cpJungeFinanzmittelSBV.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cpJungeFinanzmittelSBV.ImageItems.ExtendedImageSet = null;
            this.cpJungeFinanzmittelSBV.Location = new System.Drawing.Point(0, 685);
            this.cpJungeFinanzmittelSBV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.cpJungeFinanzmittelSBV.Name = "cpJungeFinanzmittelSBV";
            this.cpJungeFinanzmittelSBV.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(242)))), ((int)(((byte)(239)))));
            this.cpJungeFinanzmittelSBV.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(242)))), ((int)(((byte)(239)))));
            this.cpJungeFinanzmittelSBV.PanelStyle = Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanelStyle.CollapseStepless;
            this.cpJungeFinanzmittelSBV.Size = new System.Drawing.Size(730, 130);
            this.cpJungeFinanzmittelSBV.TabIndex = 3;
            this.cpJungeFinanzmittelSBV.TextColors.Background = System.Drawing.SystemColors.ControlText;
            this.cpJungeFinanzmittelSBV.TextColors.Foreground = System.Drawing.SystemColors.ControlText;
            this.cpJungeFinanzmittelSBV.TextHighlightColors.Background = System.Drawing.SystemColors.ControlText;
            this.cpJungeFinanzmittelSBV.TextHighlightColors.Foreground = System.Drawing.SystemColors.ControlText;
            this.cpJungeFinanzmittelSBV.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tlpJungeFinanzmittelSBV
            // 
            this.tlpJungeFinanzmittelSBV.ColumnCount = 3;
            this.tlpJungeFinanzmittelSBV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 550F));
            this.tlpJungeFinanzmittelSBV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpJungeFinanzmittelSBV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpJungeFinanzmittelSBV.Controls.Add(this.txtJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm, 2, 3);
            this.tlpJungeFinanzmittelSBV.Controls.Add(this.txtEntnommeneFinanzmittelSBVJuFm, 2, 2);
            this.tlpJungeFinanzmittelSBV.Controls.Add(this.txtEingelegteFinanzmittelSBVJuFm, 2, 0);
            this.tlpJungeFinanzmittelSBV.Controls.Add(this.lbJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm, 0, 3);
            this.tlpJungeFinanzmittelSBV.Controls.Add(this.lbEingelegteFinanzmittelSBVJuFm, 0, 0);
            this.tlpJungeFinanzmittelSBV.Controls.Add(this.lbEntnommeneFinanzmittelSBVJuFm, 0, 2);
            this.tlpJungeFinanzmittelSBV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpJungeFinanzmittelSBV.Location = new System.Drawing.Point(2, 22);
            this.tlpJungeFinanzmittelSBV.Margin = new System.Windows.Forms.Padding(0);
            this.tlpJungeFinanzmittelSBV.Name = "tlpJungeFinanzmittelSBV";
            this.tlpJungeFinanzmittelSBV.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tlpJungeFinanzmittelSBV.RowCount = 4;
            this.tlpJungeFinanzmittelSBV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpJungeFinanzmittelSBV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpJungeFinanzmittelSBV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpJungeFinanzmittelSBV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpJungeFinanzmittelSBV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpJungeFinanzmittelSBV.Size = new System.Drawing.Size(726, 106);
            this.tlpJungeFinanzmittelSBV.TabIndex = 0;
            // 
            // txtJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm
            // 
            this.txtJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abSonderbetriebsvermoegen, "JungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFm", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm.Location = new System.Drawing.Point(560, 56);
            this.txtJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm.Name = "txtJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm";
            this.txtJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm.Size = new System.Drawing.Size(100, 22);
            this.txtJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm.TabIndex = 2;
            // 
            // txtEntnommeneFinanzmittelSBVJuFm
            // 
            this.txtEntnommeneFinanzmittelSBVJuFm.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtEntnommeneFinanzmittelSBVJuFm.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abSonderbetriebsvermoegen, "EntnommeneFinanzmittelSBV_JuFm", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtEntnommeneFinanzmittelSBVJuFm.Location = new System.Drawing.Point(560, 33);
            this.txtEntnommeneFinanzmittelSBVJuFm.Margin = new System.Windows.Forms.Padding(0);
            this.txtEntnommeneFinanzmittelSBVJuFm.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtEntnommeneFinanzmittelSBVJuFm.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtEntnommeneFinanzmittelSBVJuFm.Name = "txtEntnommeneFinanzmittelSBVJuFm";
            this.txtEntnommeneFinanzmittelSBVJuFm.Size = new System.Drawing.Size(100, 22);
            this.txtEntnommeneFinanzmittelSBVJuFm.TabIndex = 1;
            // 
            // txtEingelegteFinanzmittelSBVJuFm
            // 
            this.txtEingelegteFinanzmittelSBVJuFm.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtEingelegteFinanzmittelSBVJuFm.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abSonderbetriebsvermoegen, "EingelegteFinanzmittelSBV_JuFm", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtEingelegteFinanzmittelSBVJuFm.Location = new System.Drawing.Point(560, 10);
            this.txtEingelegteFinanzmittelSBVJuFm.Margin = new System.Windows.Forms.Padding(0);
            this.txtEingelegteFinanzmittelSBVJuFm.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtEingelegteFinanzmittelSBVJuFm.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtEingelegteFinanzmittelSBVJuFm.Name = "txtEingelegteFinanzmittelSBVJuFm";
            this.txtEingelegteFinanzmittelSBVJuFm.Size = new System.Drawing.Size(100, 22);
            this.txtEingelegteFinanzmittelSBVJuFm.TabIndex = 0;
            // 
            // lbJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm
            // 
            this.lbJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm.AutoSize = true;
            this.lbJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm.Location = new System.Drawing.Point(3, 56);
            this.lbJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.lbJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm.Name = "lbJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm";
            this.lbJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm.Size = new System.Drawing.Size(288, 13);
            this.lbJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm.TabIndex = 8;
            this.lbJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm.Text = "Anteilige junge Finanzmittel nachgeordneter Gesellschaften:";
            this.lbJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbEingelegteFinanzmittelSBVJuFm
            // 
            this.lbEingelegteFinanzmittelSBVJuFm.AutoSize = true;
            this.lbEingelegteFinanzmittelSBVJuFm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbEingelegteFinanzmittelSBVJuFm.Location = new System.Drawing.Point(3, 10);
            this.lbEingelegteFinanzmittelSBVJuFm.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbEingelegteFinanzmittelSBVJuFm.Name = "lbEingelegteFinanzmittelSBVJuFm";
            this.lbEingelegteFinanzmittelSBVJuFm.Size = new System.Drawing.Size(439, 13);
            this.lbEingelegteFinanzmittelSBVJuFm.TabIndex = 6;
            this.lbEingelegteFinanzmittelSBVJuFm.Text = "Einlagen von Finanzmitteln innerhalb der letzten zwei Jahre vor dem Besteuerungsz" +
    "eitpunkt:";
            this.lbEingelegteFinanzmittelSBVJuFm.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbEntnommeneFinanzmittelSBVJuFm
            // 
            this.lbEntnommeneFinanzmittelSBVJuFm.AutoSize = true;
            this.lbEntnommeneFinanzmittelSBVJuFm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbEntnommeneFinanzmittelSBVJuFm.Location = new System.Drawing.Point(3, 33);
            this.lbEntnommeneFinanzmittelSBVJuFm.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbEntnommeneFinanzmittelSBVJuFm.Name = "lbEntnommeneFinanzmittelSBVJuFm";
            this.lbEntnommeneFinanzmittelSBVJuFm.Size = new System.Drawing.Size(455, 13);
            this.lbEntnommeneFinanzmittelSBVJuFm.TabIndex = 7;
            this.lbEntnommeneFinanzmittelSBVJuFm.Text = "Entnahmen von Finanzmitteln innerhalb der letzten zwei Jahre vor dem Besteuerungs" +
    "zeitpunkt: ";
            this.lbEntnommeneFinanzmittelSBVJuFm.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // cpSchuldenSBV
            // 
            this.cpSchuldenSBV.BackColor = System.Drawing.Color.Transparent;
            this.cpSchuldenSBV.Caption = "Schulden im Sonderbetriebsvermögen";
            this.cpSchuldenSBV.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(206)))));
            this.cpSchuldenSBV.CaptionGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(206)))));
            this.cpSchuldenSBV.Controls.Add(this.tlpSchuldenSBV);
            this.cpSchuldenSBV.CurveRadius = 1;
            this.cpSchuldenSBV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpSchuldenSBV.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cpSchuldenSBV.ImageItems.ExtendedImageSet = null;
            this.cpSchuldenSBV.Location = new System.Drawing.Point(0, 830);
            this.cpSchuldenSBV.Margin = new System.Windows.Forms.Padding(0);
            this.cpSchuldenSBV.Name = "cpSchuldenSBV";
            this.cpSchuldenSBV.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(242)))), ((int)(((byte)(239)))));
            this.cpSchuldenSBV.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(242)))), ((int)(((byte)(239)))));
            this.cpSchuldenSBV.PanelStyle = Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanelStyle.CollapseStepless;
            this.cpSchuldenSBV.Size = new System.Drawing.Size(730, 100);
            this.cpSchuldenSBV.TabIndex = 4;
            this.cpSchuldenSBV.TextColors.Background = System.Drawing.SystemColors.ControlText;
            this.cpSchuldenSBV.TextColors.Foreground = System.Drawing.SystemColors.ControlText;
            this.cpSchuldenSBV.TextHighlightColors.Background = System.Drawing.SystemColors.ControlText;
            this.cpSchuldenSBV.TextHighlightColors.Foreground = System.Drawing.SystemColors.ControlText;
            this.cpSchuldenSBV.VertAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tlpSchuldenSBV
            // 
            this.tlpSchuldenSBV.ColumnCount = 3;
            this.tlpSchuldenSBV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 550F));
            this.tlpSchuldenSBV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpSchuldenSBV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSchuldenSBV.Controls.Add(this.txtSchuldenNachgeordneterGesellschaftenSBV, 2, 1);
            this.tlpSchuldenSBV.Controls.Add(this.txtSchuldenSBV, 2, 0);
            this.tlpSchuldenSBV.Controls.Add(this.lbSchuldenNachgeordneterGesellschaftenSBV, 0, 1);
            this.tlpSchuldenSBV.Controls.Add(this.lbSchuldenSBV, 0, 0);
            this.tlpSchuldenSBV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSchuldenSBV.Location = new System.Drawing.Point(2, 22);
            this.tlpSchuldenSBV.Margin = new System.Windows.Forms.Padding(0);
            this.tlpSchuldenSBV.Name = "tlpSchuldenSBV";
            this.tlpSchuldenSBV.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tlpSchuldenSBV.RowCount = 2;
            this.tlpSchuldenSBV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSchuldenSBV.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSchuldenSBV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpSchuldenSBV.Size = new System.Drawing.Size(726, 76);
            this.tlpSchuldenSBV.TabIndex = 0;
            // 
            // txtSchuldenNachgeordneterGesellschaftenSBV
            // 
            this.txtSchuldenNachgeordneterGesellschaftenSBV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtSchuldenNachgeordneterGesellschaftenSBV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abSonderbetriebsvermoegen, "SchuldenNachgeordneterGesellschaftenSBV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtSchuldenNachgeordneterGesellschaftenSBV.Location = new System.Drawing.Point(560, 33);
            this.txtSchuldenNachgeordneterGesellschaftenSBV.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtSchuldenNachgeordneterGesellschaftenSBV.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtSchuldenNachgeordneterGesellschaftenSBV.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtSchuldenNachgeordneterGesellschaftenSBV.Name = "txtSchuldenNachgeordneterGesellschaftenSBV";
            this.txtSchuldenNachgeordneterGesellschaftenSBV.Size = new System.Drawing.Size(100, 22);
            this.txtSchuldenNachgeordneterGesellschaftenSBV.TabIndex = 1;
            // 
            // txtSchuldenSBV
            // 
            this.txtSchuldenSBV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtSchuldenSBV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abSonderbetriebsvermoegen, "SchuldenSBV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtSchuldenSBV.Location = new System.Drawing.Point(560, 10);
            this.txtSchuldenSBV.Margin = new System.Windows.Forms.Padding(0);
            this.txtSchuldenSBV.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtSchuldenSBV.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtSchuldenSBV.Name = "txtSchuldenSBV";
            this.txtSchuldenSBV.Size = new System.Drawing.Size(100, 22);
            this.txtSchuldenSBV.TabIndex = 0;
            // 
            // lbSchuldenNachgeordneterGesellschaftenSBV
            // 
            this.lbSchuldenNachgeordneterGesellschaftenSBV.AutoSize = true;
            this.lbSchuldenNachgeordneterGesellschaftenSBV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbSchuldenNachgeordneterGesellschaftenSBV.Location = new System.Drawing.Point(3, 33);
            this.lbSchuldenNachgeordneterGesellschaftenSBV.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.lbSchuldenNachgeordneterGesellschaftenSBV.Name = "lbSchuldenNachgeordneterGesellschaftenSBV";
            this.lbSchuldenNachgeordneterGesellschaftenSBV.Size = new System.Drawing.Size(249, 13);
            this.lbSchuldenNachgeordneterGesellschaftenSBV.TabIndex = 7;
            this.lbSchuldenNachgeordneterGesellschaftenSBV.Text = "Anteilige Schulden nachgeordneter Gesellschaften:";
            this.lbSchuldenNachgeordneterGesellschaftenSBV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbSchuldenSBV
            // 
            this.lbSchuldenSBV.AutoSize = true;
            this.lbSchuldenSBV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbSchuldenSBV.Location = new System.Drawing.Point(3, 10);
            this.lbSchuldenSBV.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbSchuldenSBV.Name = "lbSchuldenSBV";
            this.lbSchuldenSBV.Size = new System.Drawing.Size(55, 13);
            this.lbSchuldenSBV.TabIndex = 6;
            this.lbSchuldenSBV.Text = "Schulden:";
            this.lbSchuldenSBV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // windowSmartPartInfo1
            // 
            this.windowSmartPartInfo1.AcceptButton = null;
            this.windowSmartPartInfo1.CancelButton = null;
            this.windowSmartPartInfo1.Description = "";
            this.windowSmartPartInfo1.Title = "";
            // 
            // infoProvider
            // 
            this.infoProvider.Items.Add(this.windowSmartPartInfo1);
            // 
            // flpMain
            // 
            this.flpMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpMain.Controls.Add(this.cpUebriegesVerwaltungsVermSBV);
            this.flpMain.Controls.Add(this.cpJungesUebrigesVerwaltungsVermSBV);
            this.flpMain.Controls.Add(this.cpFinanzmittelSBV);
            this.flpMain.Controls.Add(this.cpJungeFinanzmittelSBV);
            this.flpMain.Controls.Add(this.cpSchuldenSBV);
            this.flpMain.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpMain.Location = new System.Drawing.Point(15, 15);
            this.flpMain.Margin = new System.Windows.Forms.Padding(0);
            this.flpMain.Name = "flpMain";
            this.flpMain.Size = new System.Drawing.Size(730, 946);
            this.flpMain.TabIndex = 5;
            // 
            // Beg13abSonderbetriebsvermoegenView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(300, 380);
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.flpMain);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Beg13abSonderbetriebsvermoegenView";
            this.Padding = new System.Windows.Forms.Padding(15);
            this.Size = new System.Drawing.Size(760, 976);
            this.cpUebriegesVerwaltungsVermSBV.ResumeLayout(false);
            this.tlpUebrigesVerwaltungsVermSBV.ResumeLayout(false);
            this.tlpUebrigesVerwaltungsVermSBV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBeg13abSonderbetriebsvermoegen)).EndInit();
            this.cpJungesUebrigesVerwaltungsVermSBV.ResumeLayout(false);
            this.tlpJungesUebrigesVerwaltungsVermSBV.ResumeLayout(false);
            this.tlpJungesUebrigesVerwaltungsVermSBV.PerformLayout();
            this.cpFinanzmittelSBV.ResumeLayout(false);
            this.tlpFinanzmittelSBV.ResumeLayout(false);
            this.tlpFinanzmittelSBV.PerformLayout();
            this.cpJungeFinanzmittelSBV.ResumeLayout(false);
            this.tlpJungeFinanzmittelSBV.ResumeLayout(false);
            this.tlpJungeFinanzmittelSBV.PerformLayout();
            this.cpSchuldenSBV.ResumeLayout(false);
            this.tlpSchuldenSBV.ResumeLayout(false);
            this.tlpSchuldenSBV.PerformLayout();
            this.flpMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanel cpUebriegesVerwaltungsVermSBV;
        private Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanel cpJungesUebrigesVerwaltungsVermSBV;
        private Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanel cpFinanzmittelSBV;
        private Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanel cpJungeFinanzmittelSBV;
        private Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanel cpSchuldenSBV;
        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpUebrigesVerwaltungsVermSBV;
        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpJungesUebrigesVerwaltungsVermSBV;
        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpFinanzmittelSBV;
        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpJungeFinanzmittelSBV;
        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpSchuldenSBV;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbDrittenZurNutzungUeberlasseneGrundstueckeSBV;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbAnteileAnKapGesSBV;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbKunstgegenstaendeSBV;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbWertpapiereSBV;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbAnteileAnKapGesSBV_JuVV;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbKunstgegenstaendeSBV_JuVV;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbWertpapiereSBV_JuVV;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbGesamtwertFinanzmittelSBV;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbZahlungsmittelSBV;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV;
        private Torderel.Framework.Windows.Controls.ExtendedLabel FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtDrittenZurNutzungUeberlasseneGrundstueckeSBV;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtWertpapiereSBV;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtKunstgegenstaendeSBV;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtAnteileAnKapGesSBV;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtWertpapiereSBV_JuVV;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtKunstgegenstaendeSBV_JuVV;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtAnteileAnKapGesSBV_JuVV;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtDrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtGesamtwertFinanzmittelSBV;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurdenSBV;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtFinanzmittelNachgeordneterGesellschaftenSBV;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtZahlungsmittelSBV;
        private Torderel.Framework.Windows.Controls.ExtendedCheckBox chbIsFinanzmittelAnteiligUebertragen;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbEingelegteFinanzmittelSBVJuFm;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbEntnommeneFinanzmittelSBVJuFm;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbSchuldenNachgeordneterGesellschaftenSBV;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbSchuldenSBV;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSchuldenNachgeordneterGesellschaftenSBV;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSchuldenSBV;
        private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo1;
        private System.Windows.Forms.BindingSource bindingSourceBeg13abSonderbetriebsvermoegen;
        private System.Windows.Forms.FlowLayoutPanel flpMain;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtEingelegteFinanzmittelSBVJuFm;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtJungeFinanzmittelAusNachgeordnetenGesellschaftenSBVJuFm;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtEntnommeneFinanzmittelSBVJuFm;
        private SmartPartInfoProvider infoProvider;
    }
}
