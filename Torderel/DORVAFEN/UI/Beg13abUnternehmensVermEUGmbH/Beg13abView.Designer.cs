namespace Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH
{
    public partial class Beg13abView
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpMain;
        private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo1;
        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpButtons;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAbbrechen;
        private Torderel.Framework.Windows.Controls.ExtendedTabControl tc13abUnternehmensVerm;
        private Torderel.Framework.Windows.Controls.ExtendedCheckBox chbIsBeteiligungAnNachgeordnetenGesellschaften;
        private Torderel.Framework.Windows.Controls.ExtendedCheckBox chbIsVermHauptzweckDerTaetigkeit;
        private System.Windows.Forms.BindingSource bindingSourceBeg13abTab;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Torderel.Framework.Windows.Controls.HelpButton helpButton1;
        private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Torderel.Framework.Windows.Controls.ExtendedTabInfo extendedTabInfo1 = new Torderel.Framework.Windows.Controls.ExtendedTabInfo();
            Torderel.Framework.Windows.Controls.ExtendedTabInfo extendedTabInfo2 = new Torderel.Framework.Windows.Controls.ExtendedTabInfo();
            Torderel.Framework.Windows.Controls.ExtendedTabInfo extendedTabInfo3 = new Torderel.Framework.Windows.Controls.ExtendedTabInfo();
            Torderel.Framework.Windows.Controls.ExtendedTabInfo extendedTabInfo4 = new Torderel.Framework.Windows.Controls.ExtendedTabInfo();
            Torderel.Framework.Windows.Controls.ExtendedTabInfo extendedTabInfo5 = new Torderel.Framework.Windows.Controls.ExtendedTabInfo();
            Torderel.Framework.Windows.Controls.ExtendedTabInfo extendedTabInfo6 = new Torderel.Framework.Windows.Controls.ExtendedTabInfo();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Beg13abView));
            this.tlpMain = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.tc13abUnternehmensVerm = new Torderel.Framework.Windows.Controls.ExtendedTabControl();
            this.tlpButtons = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.helpButton1 = new Torderel.Framework.Windows.Controls.HelpButton();
            this.chbIsBeteiligungAnNachgeordnetenGesellschaften = new Torderel.Framework.Windows.Controls.ExtendedCheckBox();
            this.bindingSourceBeg13abTab = new System.Windows.Forms.BindingSource(this.components);
            this.chbIsVermHauptzweckDerTaetigkeit = new Torderel.Framework.Windows.Controls.ExtendedCheckBox();
            this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.tlpMain.SuspendLayout();
            this.tlpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.bindingSourceBeg13abTab).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider1).BeginInit();
            this.SuspendLayout();

            // tlpMain
            this.tlpMain.AutoScroll = true;
            this.tlpMain.AutoScrollMinSize = new System.Drawing.Size(300, 100);
            this.tlpMain.ColumnCount = 1;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.tc13abUnternehmensVerm, 0, 5);
            this.tlpMain.Controls.Add(this.tlpButtons, 0, 7);
            this.tlpMain.Controls.Add(this.chbIsBeteiligungAnNachgeordnetenGesellschaften, 0, 1);
            this.tlpMain.Controls.Add(this.chbIsVermHauptzweckDerTaetigkeit, 0, 3);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(15, 15);
            this.tlpMain.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 8;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.Size = new System.Drawing.Size(770, 572);
            this.tlpMain.TabIndex = 0;

            // tc13abUnternehmensVerm
            this.tc13abUnternehmensVerm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc13abUnternehmensVerm.HideDisabledTabs = false;
            this.errorProvider1.SetIconAlignment(this.tc13abUnternehmensVerm, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.tc13abUnternehmensVerm.Location = new System.Drawing.Point(0, 99);
            this.tc13abUnternehmensVerm.Margin = new System.Windows.Forms.Padding(0);
            this.tc13abUnternehmensVerm.Name = "tc13abUnternehmensVerm";
            this.tc13abUnternehmensVerm.Size = new System.Drawing.Size(770, 404);
            this.tc13abUnternehmensVerm.TabAutoSize = false;
            this.tc13abUnternehmensVerm.TabIndex = 2;
            extendedTabInfo1.SmartPart = null;
            extendedTabInfo1.Title = "Allgemeines";
            extendedTabInfo2.SmartPart = null;
            extendedTabInfo2.Title = "Verwaltungsvermögen";
            extendedTabInfo3.SmartPart = null;
            extendedTabInfo3.Title = "Altersversorgungsvermögen";
            extendedTabInfo4.SmartPart = null;
            extendedTabInfo4.Title = "Schulden";
            extendedTabInfo5.SmartPart = null;
            extendedTabInfo5.Title = "Sonderbetriebsvermögen";
            extendedTabInfo6.SmartPart = null;
            extendedTabInfo6.Title = "Auswertung";
            this.tc13abUnternehmensVerm.Tabs.Add(extendedTabInfo1);
            this.tc13abUnternehmensVerm.Tabs.Add(extendedTabInfo2);
            this.tc13abUnternehmensVerm.Tabs.Add(extendedTabInfo3);
            this.tc13abUnternehmensVerm.Tabs.Add(extendedTabInfo4);
            this.tc13abUnternehmensVerm.Tabs.Add(extendedTabInfo5);
            this.tc13abUnternehmensVerm.Tabs.Add(extendedTabInfo6);
            this.tc13abUnternehmensVerm.TabSize = new System.Drawing.Size(0, 0);
            this.tc13abUnternehmensVerm.UseMnemonic = false;
            this.tc13abUnternehmensVerm.SelectedTabChanging += new System.EventHandler<Torderel.Framework.Windows.Controls.SelectedTabChangingEventArgs>(this.Tc13abUnternehmensVermSelectedTabChanging);
            this.tc13abUnternehmensVerm.SelectedTabChanged += new System.EventHandler<Torderel.Framework.Windows.Controls.SelectedTabChangedEventArgs>(this.Tc13abUnternehmensVermSelectedTabChanged);

            // tlpButtons
            this.tlpButtons.AutoSize = true;
            this.tlpButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpButtons.ColumnCount = 5;
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpButtons.Controls.Add(this.btnOK, 2, 0);
            this.tlpButtons.Controls.Add(this.btnAbbrechen, 4, 0);
            this.tlpButtons.Controls.Add(this.helpButton1, 1, 0);
            this.tlpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpButtons.Location = new System.Drawing.Point(0, 543);
            this.tlpButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tlpButtons.Name = "tlpButtons";
            this.tlpButtons.RowCount = 1;
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpButtons.Size = new System.Drawing.Size(770, 29);
            this.tlpButtons.TabIndex = 0;

            // btnOK
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(560, 6);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.BtnOklick);

            // btnAbbrechen
            this.btnAbbrechen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnAbbrechen.Location = new System.Drawing.Point(670, 6);
            this.btnAbbrechen.Margin = new System.Windows.Forms.Padding(0);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(100, 23);
            this.btnAbbrechen.TabIndex = 1;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;

            // helpButton1
            this.helpButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.helpButton1.BackColor = System.Drawing.Color.Transparent;
            this.helpButton1.HelpManager = null;
            this.helpButton1.Image = (System.Drawing.Image)resources.GetObject("helpButton1.Image");
            this.helpButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.helpButton1.Location = new System.Drawing.Point(3, 3);
            this.helpButton1.Name = "helpButton1";
            this.helpButton1.Size = new System.Drawing.Size(24, 23);
            this.helpButton1.TabIndex = 2;
            this.helpButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.helpButton1.UseVisualStyleBackColor = false;
            this.helpButton1.Click += new System.EventHandler(this.HelpButtonClick);

            // chbIsBeteiligungAnNachgeordnetenGesellschaften
            this.chbIsBeteiligungAnNachgeordnetenGesellschaften.AutoSize = true;
            this.chbIsBeteiligungAnNachgeordnetenGesellschaften.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bindingSourceBeg13abTab, "IsBeteiligungAnNachgeordnetenGesellschaften", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chbIsBeteiligungAnNachgeordnetenGesellschaften.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbIsBeteiligungAnNachgeordnetenGesellschaften.Location = new System.Drawing.Point(3, 18);
            this.chbIsBeteiligungAnNachgeordnetenGesellschaften.Name = "chbIsBeteiligungAnNachgeordnetenGesellschaften";
            this.chbIsBeteiligungAnNachgeordnetenGesellschaften.Size = new System.Drawing.Size(764, 17);
            this.chbIsBeteiligungAnNachgeordnetenGesellschaften.TabIndex = 0;
            this.chbIsBeteiligungAnNachgeordnetenGesellschaften.Text = "Es liegen nachgeordnete Gesellschaften vor";
            this.chbIsBeteiligungAnNachgeordnetenGesellschaften.UseVisualStyleBackColor = true;

            // bindingSourceBeg13abTab
            this.bindingSourceBeg13abTab.DataSource = typeof(Beg13abController);

            // chbIsVermHauptzweckDerTaetigkeit
            this.chbIsVermHauptzweckDerTaetigkeit.AutoSize = true;
            this.chbIsVermHauptzweckDerTaetigkeit.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bindingSourceBeg13abTab, "IsVermHauptzweckDerTaetigkeit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chbIsVermHauptzweckDerTaetigkeit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbIsVermHauptzweckDerTaetigkeit.Location = new System.Drawing.Point(3, 51);
            this.chbIsVermHauptzweckDerTaetigkeit.Name = "chbIsVermHauptzweckDerTaetigkeit";
            this.chbIsVermHauptzweckDerTaetigkeit.Size = new System.Drawing.Size(764, 30);
            this.chbIsVermHauptzweckDerTaetigkeit.TabIndex = 1;
            this.chbIsVermHauptzweckDerTaetigkeit.Text = "Das begünstigungsfähige Vermögen des Betriebs dient nach seinem Hauptzweck einer Tätigkeit \n i. S. des § 13 Abs.1, § 15 Abs.1 S.1 Nr. 1 oder § 18 Abs.1 Nr.1 und 2 EStG";
            this.chbIsVermHauptzweckDerTaetigkeit.UseVisualStyleBackColor = true;

            // windowSmartPartInfo1
            this.windowSmartPartInfo1.AcceptButton = this.btnOK;
            this.windowSmartPartInfo1.BorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.windowSmartPartInfo1.CancelButton = this.btnAbbrechen;
            this.windowSmartPartInfo1.Description = "";
            this.windowSmartPartInfo1.MaximizeBox = false;
            this.windowSmartPartInfo1.MinimizeBox = false;
            this.windowSmartPartInfo1.Modal = true;
            this.windowSmartPartInfo1.ShowIcon = false;
            this.windowSmartPartInfo1.Title = "Begünstigtes Unternehmensvermögen";

            // infoProvider
            this.infoProvider.Items.Add(this.windowSmartPartInfo1);

            // errorProvider1
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.Icon = (System.Drawing.Icon)resources.GetObject("errorProvider1.Icon");

            // Beg13abView
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Beg13abView";
            this.Padding = new System.Windows.Forms.Padding(15);
            this.Size = new System.Drawing.Size(800, 602);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.tlpButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.bindingSourceBeg13abTab).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
