#pragma warning disable 1591

namespace Torderel.DORVAFEN.UI.Presentation.QuotenPersonen
{
    partial class PersonenListeView
    {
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonenListeView));
            Torderel.Framework.Windows.Controls.ExtendedTabInfo extendedTabInfo1 = new Torderel.Framework.Windows.Controls.ExtendedTabInfo();
            this.personenListeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.smartPartInfoProvider1 = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.extendedTableLayoutPanelListenAnsicht = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.extendedGroupBox1 = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.personNeuLink = new Torderel.Framework.Windows.Controls.ExtendedLinkLabel();
            this.headlinePersonBearbeiten = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.iQuotenPersonenMaskenDatenBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.etcQuotenPersonen = new Torderel.Framework.Windows.Controls.ExtendedTabControl();
            this.personenGrid = new Torderel.Framework.Windows.Controls.ExtendedGrid();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.personenListeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.extendedTableLayoutPanelListenAnsicht.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iQuotenPersonenMaskenDatenBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // personenListeBindingSource
            // 
            this.personenListeBindingSource.DataMember = "PersonenListe";
            this.personenListeBindingSource.DataSource = this.bindingSource1;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Torderel.DORVAFEN.QuotenPersonen.IQuotenPersonenMainViewMaskenDaten);
            // 
            // extendedTableLayoutPanelListenAnsicht
            // 
            this.extendedTableLayoutPanelListenAnsicht.ColumnCount = 1;
            this.extendedTableLayoutPanelListenAnsicht.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.extendedTableLayoutPanelListenAnsicht.Controls.Add(this.extendedGroupBox1, 0, 0);
            this.extendedTableLayoutPanelListenAnsicht.Controls.Add(this.personNeuLink, 0, 1);
            this.extendedTableLayoutPanelListenAnsicht.Controls.Add(this.headlinePersonBearbeiten, 0, 5);
            this.extendedTableLayoutPanelListenAnsicht.Controls.Add(this.etcQuotenPersonen, 0, 7);
            this.extendedTableLayoutPanelListenAnsicht.Controls.Add(this.personenGrid, 0, 3);
            this.extendedTableLayoutPanelListenAnsicht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedTableLayoutPanelListenAnsicht.Location = new System.Drawing.Point(0, 0);
            this.extendedTableLayoutPanelListenAnsicht.Margin = new System.Windows.Forms.Padding(0);
            this.extendedTableLayoutPanelListenAnsicht.Name = "extendedTableLayoutPanelListenAnsicht";
            this.extendedTableLayoutPanelListenAnsicht.RowCount = 8;
            this.extendedTableLayoutPanelListenAnsicht.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.extendedTableLayoutPanelListenAnsicht.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.extendedTableLayoutPanelListenAnsicht.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.extendedTableLayoutPanelListenAnsicht.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.extendedTableLayoutPanelListenAnsicht.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.extendedTableLayoutPanelListenAnsicht.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.extendedTableLayoutPanelListenAnsicht.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.extendedTableLayoutPanelListenAnsicht.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.extendedTableLayoutPanelListenAnsicht.Size = new System.Drawing.Size(1238, 524);
            this.extendedTableLayoutPanelListenAnsicht.TabIndex = 1;
            // 
            // extendedGroupBox1
            // 
            this.extendedGroupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.extendedGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.extendedGroupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.extendedGroupBox1.Name = "extendedGroupBox1";
            this.extendedGroupBox1.Size = new System.Drawing.Size(1238, 10);
            this.extendedGroupBox1.TabIndex = 4;
            this.extendedGroupBox1.TabStop = false;
            // 
            // personNeuLink
            // 
            this.personNeuLink.Dock = System.Windows.Forms.DockStyle.Fill;
            this.personNeuLink.HintContent = null;
            this.personNeuLink.ImageContent = ((System.Drawing.Image)(resources.GetObject("personNeuLink.ImageContent")));
            this.personNeuLink.Location = new System.Drawing.Point(0, 10);
            this.personNeuLink.Margin = new System.Windows.Forms.Padding(0);
            this.personNeuLink.Name = "personNeuLink";
            this.personNeuLink.Size = new System.Drawing.Size(1238, 23);
            this.personNeuLink.TabIndex = 0;
            this.personNeuLink.TextContent = "Person hinzufügen";
            this.personNeuLink.TextContentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.personNeuLink.TextContentForeColor = System.Drawing.Color.Black;
            this.personNeuLink.TextContentHoverForeColor = System.Drawing.Color.Black;
            this.personNeuLink.Click += new System.EventHandler(this.OnPersonNeuClick);
            // 
            // headlinePersonBearbeiten
            // 
            this.headlinePersonBearbeiten.AutoSize = true;
            this.headlinePersonBearbeiten.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iQuotenPersonenMaskenDatenBindingSource, "SelectedPersonBearbeitenTitel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.headlinePersonBearbeiten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headlinePersonBearbeiten.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headlinePersonBearbeiten.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.headlinePersonBearbeiten.Location = new System.Drawing.Point(3, 165);
            this.headlinePersonBearbeiten.Name = "headlinePersonBearbeiten";
            this.headlinePersonBearbeiten.Size = new System.Drawing.Size(28, 16);
            this.headlinePersonBearbeiten.TabIndex = 3;
            this.headlinePersonBearbeiten.Text = "ttttt";
            // 
            // iQuotenPersonenMaskenDatenBindingSource
            // 
            this.iQuotenPersonenMaskenDatenBindingSource.DataSource = typeof(Torderel.DORVAFEN.UI.Presentation.QuotenPersonen.QuotenPersonenController);
            // 
            // etcQuotenPersonen
            // 
            this.etcQuotenPersonen.AutoScroll = true;
            this.etcQuotenPersonen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.etcQuotenPersonen.HideDisabledTabs = false;
            this.etcQuotenPersonen.Location = new System.Drawing.Point(0, 189);
            this.etcQuotenPersonen.Margin = new System.Windows.Forms.Padding(0);
            this.etcQuotenPersonen.MinimumSize = new System.Drawing.Size(0, 70);
            this.etcQuotenPersonen.Name = "etcQuotenPersonen";
            this.etcQuotenPersonen.Size = new System.Drawing.Size(1238, 335);
            this.etcQuotenPersonen.TabAutoSize = false;
            this.etcQuotenPersonen.TabIndex = 2;
            extendedTabInfo1.SmartPart = null;
            extendedTabInfo1.Title = "Angaben zur Person";
            this.etcQuotenPersonen.Tabs.Add(extendedTabInfo1);
            this.etcQuotenPersonen.TabSize = new System.Drawing.Size(0, 0);
            this.etcQuotenPersonen.UseMnemonic = false;
            // 
            // personenGrid
            // 
            this.personenGrid.ActiveCell = null;
            this.personenGrid.ActiveRow = null;
            this.personenGrid.AlphaNumericComparisonMode = Torderel.Framework.Windows.Controls.AlphaNumericComparisonMode.ByAscii;
            this.personenGrid.AutoFitStyle = Torderel.Framework.Windows.Controls.AutoFitStyle.ResizeAllColumns;
            this.personenGrid.AutoScroll = true;
            this.personenGrid.AutoScrollMinSize = new System.Drawing.Size(600, 0);
            this.personenGrid.AutoSize = true;
            this.personenGrid.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.personenGrid.BodyContextMenuKey = null;
            this.personenGrid.CalcFrequency = Torderel.Framework.Windows.Controls.CalcFrequency.None;
            this.personenGrid.CommandBarHost = null;
            this.personenGrid.DataSource = this.personenListeBindingSource;
            this.personenGrid.DefaultSettings = null;
            this.personenGrid.DefaultSettingsContextKey = null;
            this.personenGrid.DeferredCalculationsEnabled = false;
            this.personenGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.personenGrid.GridSettingsChanged = false;
            this.personenGrid.GroupByRowContextMenuKey = null;
            this.personenGrid.HeaderContextMenuKey = null;
            this.personenGrid.InputDataPrompt = "Bitte geben Sie ein Filterkriterium ein.";
            this.personenGrid.Key = null;
            this.personenGrid.Location = new System.Drawing.Point(0, 38);
            this.personenGrid.Margin = new System.Windows.Forms.Padding(0);
            this.personenGrid.MinimumSize = new System.Drawing.Size(0, 70);
            this.personenGrid.Name = "personenGrid";
            this.personenGrid.NoDataPrompt = "Keine Daten vorhanden";
            this.personenGrid.OwnerWorkItem = null;
            this.personenGrid.PrintTorderelIcon = false;
            this.personenGrid.PrintFooter = false;
            this.personenGrid.PrintHeader = false;
            this.personenGrid.PrintOrientationLandscape = false;
            this.personenGrid.ResetColumnCaption = true;
            this.personenGrid.SelectedValue = null;
            this.personenGrid.ShowNoDataPrompt = false;
            this.personenGrid.SimpleSearchProvider = null;
            this.personenGrid.Size = new System.Drawing.Size(1238, 114);
            this.personenGrid.TabIndex = 1;
            this.personenGrid.UniversalLayoutGridSettings = null;
            this.personenGrid.UniversalLayoutGridSettingsContext = null;
            this.personenGrid.UseCalcManager = false;
            this.personenGrid.UseDefaultColors = true;
            this.personenGrid.ValueMember = null;
            this.personenGrid.SelectionChanging += new System.EventHandler<Torderel.Framework.Windows.Controls.SelectionChangingEventArgs>(this.PersonenGridSelectionChanging);
            this.personenGrid.SelectionChanged += new System.EventHandler<Torderel.Framework.Windows.Controls.SelectionChangedEventArgs>(this.PersonenGridSelectionChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // PersonenListeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.extendedTableLayoutPanelListenAnsicht);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PersonenListeView";
            this.Size = new System.Drawing.Size(1238, 524);
            this.Enter += new System.EventHandler(this.PersonenListeView_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.personenListeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.extendedTableLayoutPanelListenAnsicht.ResumeLayout(false);
            this.extendedTableLayoutPanelListenAnsicht.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iQuotenPersonenMaskenDatenBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider smartPartInfoProvider1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource personenListeBindingSource;
        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel extendedTableLayoutPanelListenAnsicht;        
        private Torderel.Framework.Windows.Controls.ExtendedGrid personenGrid;
        private Torderel.Framework.Windows.Controls.ExtendedTabControl etcQuotenPersonen;
        private Torderel.Framework.Windows.Controls.ExtendedLabel headlinePersonBearbeiten;
        private System.Windows.Forms.BindingSource iQuotenPersonenMaskenDatenBindingSource;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Torderel.Framework.Windows.Controls.ExtendedLinkLabel personNeuLink;
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox extendedGroupBox1;
        private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;
    }
}

#pragma warning restore 1591
