namespace Torderel.DORVAFEN.UI.EFPflichtteile
{
    partial class EFPflichtteileErfassungView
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
			Controller.PropertyChanged -= ControllerPropertyChanged;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EFPflichtteileErfassungView));
			this.tlpMain = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
			this.cbBerechtigter = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
			this.bindingSourceEFPflichtteile = new System.Windows.Forms.BindingSource(this.components);
			this.txtHoeheVerbindlichkeit = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
			this.txtBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
			this.extGBBerechnungsdaten = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
			this.lbBerechtigter = new Torderel.Framework.Windows.Controls.ExtendedLabel();
			this.lbBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
			this.extGBAllgemein = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
			this.lbHoeheVerbindlichkeit = new Torderel.Framework.Windows.Controls.ExtendedLabel();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.markerProvider1 = new Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider();
			this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
			this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
			this.tlpMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFPflichtteile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// tlpMain
			// 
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
			this.tlpMain.Controls.Add(this.cbBerechtigter, 4, 3);
			this.tlpMain.Controls.Add(this.txtHoeheVerbindlichkeit, 4, 5);
			this.tlpMain.Controls.Add(this.txtBezeichnung, 4, 2);
			this.tlpMain.Controls.Add(this.extGBBerechnungsdaten, 1, 4);
			this.tlpMain.Controls.Add(this.lbBerechtigter, 1, 3);
			this.tlpMain.Controls.Add(this.lbBezeichnung, 1, 2);
			this.tlpMain.Controls.Add(this.extGBAllgemein, 1, 1);
			this.tlpMain.Controls.Add(this.lbHoeheVerbindlichkeit, 1, 5);
			this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpMain.Location = new System.Drawing.Point(0, 0);
			this.tlpMain.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
			this.tlpMain.Name = "tlpMain";
			this.tlpMain.RowCount = 7;
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpMain.Size = new System.Drawing.Size(800, 170);
			this.tlpMain.TabIndex = 0;
			// 
			// cbBerechtigter
			// 
			this.cbBerechtigter.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Top;
			this.tlpMain.SetColumnSpan(this.cbBerechtigter, 5);
			this.cbBerechtigter.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSourceEFPflichtteile, "IdBerechtigter", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cbBerechtigter.DisplayMember = "Value";
			this.cbBerechtigter.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
			this.cbBerechtigter.Location = new System.Drawing.Point(280, 63);
			this.cbBerechtigter.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.cbBerechtigter.Name = "cbBerechtigter";
			this.markerProvider1.SetNoteLinkText(this.cbBerechtigter, "");
			this.markerProvider1.SetNoteText(this.cbBerechtigter, "");
			this.cbBerechtigter.Size = new System.Drawing.Size(400, 23);
			this.cbBerechtigter.TabIndex = 4;
			this.cbBerechtigter.ValueMember = "Key";
			// 
			// bindingSourceEFPflichtteile
			// 
			this.bindingSourceEFPflichtteile.DataSource = typeof(Torderel.DORVAFEN.UI.EFPflichtteile.EFPflichtteileErfassungController);
			// 
			// txtHoeheVerbindlichkeit
			// 
			this.txtHoeheVerbindlichkeit.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Top;
			this.txtHoeheVerbindlichkeit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFPflichtteile, "HoeheVerbindlichkeit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
			this.txtHoeheVerbindlichkeit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtHoeheVerbindlichkeit.Location = new System.Drawing.Point(280, 136);
			this.markerProvider1.SetMandatory(this.txtHoeheVerbindlichkeit, true);
			this.txtHoeheVerbindlichkeit.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.txtHoeheVerbindlichkeit.Name = "txtHoeheVerbindlichkeit";
			this.markerProvider1.SetNoteLinkText(this.txtHoeheVerbindlichkeit, "");
			this.markerProvider1.SetNoteText(this.txtHoeheVerbindlichkeit, "");
			this.txtHoeheVerbindlichkeit.Size = new System.Drawing.Size(120, 22);
			this.txtHoeheVerbindlichkeit.TabIndex = 7;
			this.txtHoeheVerbindlichkeit.Validated += new System.EventHandler(this.TxtHoeheVerbindlichkeitValidated);
			// 
			// txtBezeichnung
			// 
			this.txtBezeichnung.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Top;
			this.tlpMain.SetColumnSpan(this.txtBezeichnung, 5);
			this.txtBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFPflichtteile, "Bezeichnung", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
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
			// extGBBerechnungsdaten
			// 
			this.tlpMain.SetColumnSpan(this.extGBBerechnungsdaten, 8);
			this.extGBBerechnungsdaten.Dock = System.Windows.Forms.DockStyle.Fill;
			this.extGBBerechnungsdaten.Location = new System.Drawing.Point(10, 111);
			this.extGBBerechnungsdaten.Margin = new System.Windows.Forms.Padding(0, 25, 0, 0);
			this.extGBBerechnungsdaten.Name = "extGBBerechnungsdaten";
			this.extGBBerechnungsdaten.Size = new System.Drawing.Size(780, 20);
			this.extGBBerechnungsdaten.TabIndex = 5;
			this.extGBBerechnungsdaten.Text = "Berechnungsdaten";
			// 
			// lbBerechtigter
			// 
			this.tlpMain.SetColumnSpan(this.lbBerechtigter, 2);
			this.lbBerechtigter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbBerechtigter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
			this.lbBerechtigter.Location = new System.Drawing.Point(10, 63);
			this.lbBerechtigter.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.lbBerechtigter.Name = "lbBerechtigter";
			this.lbBerechtigter.Size = new System.Drawing.Size(260, 23);
			this.lbBerechtigter.TabIndex = 3;
			this.lbBerechtigter.Text = "Berechtigter:";
			this.lbBerechtigter.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Bottom;
			// 
			// lbBezeichnung
			// 
			this.tlpMain.SetColumnSpan(this.lbBezeichnung, 2);
			this.lbBezeichnung.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbBezeichnung.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
			this.lbBezeichnung.Location = new System.Drawing.Point(10, 35);
			this.lbBezeichnung.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.lbBezeichnung.Name = "lbBezeichnung";
			this.lbBezeichnung.Size = new System.Drawing.Size(260, 23);
			this.lbBezeichnung.TabIndex = 1;
			this.lbBezeichnung.Text = "Bezeichnung:";
			this.lbBezeichnung.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Bottom;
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
			// lbHoeheVerbindlichkeit
			// 
			this.tlpMain.SetColumnSpan(this.lbHoeheVerbindlichkeit, 2);
			this.lbHoeheVerbindlichkeit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbHoeheVerbindlichkeit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
			this.lbHoeheVerbindlichkeit.Location = new System.Drawing.Point(10, 136);
			this.lbHoeheVerbindlichkeit.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.lbHoeheVerbindlichkeit.Name = "lbHoeheVerbindlichkeit";
			this.lbHoeheVerbindlichkeit.Size = new System.Drawing.Size(260, 23);
			this.lbHoeheVerbindlichkeit.TabIndex = 6;
			this.lbHoeheVerbindlichkeit.Text = "Höhe der Verbindlichkeit:";
			this.lbHoeheVerbindlichkeit.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Bottom;
			// 
			// errorProvider1
			// 
			this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errorProvider1.ContainerControl = this;
			this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
			// 
			// markerProvider1
			// 
			this.markerProvider1.LegacyFieldColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.markerProvider1.NoteFieldColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			// 
			// windowSmartPartInfo1
			// 
			this.windowSmartPartInfo1.AcceptButton = null;
			this.windowSmartPartInfo1.CancelButton = null;
			this.windowSmartPartInfo1.Description = "";
			this.windowSmartPartInfo1.Title = "";
			this.infoProvider.Items.Add(this.windowSmartPartInfo1);
			// 
			// EFPflichtteileErfassungView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tlpMain);
			this.MinimumSize = new System.Drawing.Size(800, 170);
			this.Name = "EFPflichtteileErfassungView";
			this.Size = new System.Drawing.Size(800, 170);
			this.tlpMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFPflichtteile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion

		private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpMain;
		private Torderel.Framework.Windows.Controls.ExtendedGroupBox extGBAllgemein;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbBezeichnung;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbBerechtigter;
		private Torderel.Framework.Windows.Controls.ExtendedGroupBox extGBBerechnungsdaten;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbHoeheVerbindlichkeit;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider markerProvider1;
		private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo1;
		private System.Windows.Forms.BindingSource bindingSourceEFPflichtteile;
		private System.Windows.Forms.BindingSource berechtigterBindingSource;
		private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBezeichnung;
		private Torderel.Framework.Windows.Controls.ExtendedTextBox txtHoeheVerbindlichkeit;
		private Torderel.Framework.Windows.Controls.ExtendedComboBox cbBerechtigter;
		private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;
	}
}
