namespace Torderel.DORVAFEN.UI.EFGegenlVerbindlichkeiten
{
    partial class EFGegenlVerbindlichkeitenErfassungView
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bindingSourceEFGegenlVerbindlichkeiten;
        private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo1;
        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpMain;
        private Torderel.Framework.Windows.Controls.ExtendedComboBox cbBerechtigter;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtHoeheDerSchuld;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbBerechtigter;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbHoeheDerSchuld;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBezeichnung;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbBezeichnung;
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox extgpBerechnungsdaten;
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox extGBAllgemein;
        private Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider markerProvider1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EFGegenlVerbindlichkeitenErfassungView));
            this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
            this.bindingSourceEFGegenlVerbindlichkeiten = new System.Windows.Forms.BindingSource(this.components);
            this.tlpMain = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.cbBerechtigter = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
            this.txtHoeheDerSchuld = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.lbBerechtigter = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbHoeheDerSchuld = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.txtBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.lbBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.extgpBerechnungsdaten = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.extGBAllgemein = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.markerProvider1 = new Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider();
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFGegenlVerbindlichkeiten)).BeginInit();
            this.tlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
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
            // bindingSourceEFGegenlVerbindlichkeiten
            // 
            this.bindingSourceEFGegenlVerbindlichkeiten.DataSource = typeof(EFGegenlVerbindlichkeitenErfassungController);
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
            this.tlpMain.Controls.Add(this.cbBerechtigter, 4, 3);
            this.tlpMain.Controls.Add(this.txtHoeheDerSchuld, 4, 5);
            this.tlpMain.Controls.Add(this.lbBerechtigter, 1, 3);
            this.tlpMain.Controls.Add(this.lbHoeheDerSchuld, 1, 5);
            this.tlpMain.Controls.Add(this.txtBezeichnung, 4, 2);
            this.tlpMain.Controls.Add(this.lbBezeichnung, 1, 2);
            this.tlpMain.Controls.Add(this.extgpBerechnungsdaten, 1, 4);
            this.tlpMain.Controls.Add(this.extGBAllgemein, 1, 1);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMain.MinimumSize = new System.Drawing.Size(800, 170);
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
            this.tlpMain.Size = new System.Drawing.Size(800, 170);
            this.tlpMain.TabIndex = 0;
            // 
            // cbBerechtigter
            // 
            this.cbBerechtigter.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.cbBerechtigter, 5);
            this.cbBerechtigter.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSourceEFGegenlVerbindlichkeiten, "IdBerechtigter", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
            // txtHoeheDerSchuld
            // 
            this.txtHoeheDerSchuld.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtHoeheDerSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGegenlVerbindlichkeiten, "Steuerwert", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.txtHoeheDerSchuld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHoeheDerSchuld.Location = new System.Drawing.Point(280, 136);
            this.markerProvider1.SetMandatory(this.txtHoeheDerSchuld, true);
            this.txtHoeheDerSchuld.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.txtHoeheDerSchuld.Name = "txtHoeheDerSchuld";
            this.markerProvider1.SetNoteLinkText(this.txtHoeheDerSchuld, "");
            this.markerProvider1.SetNoteText(this.txtHoeheDerSchuld, "");
            this.txtHoeheDerSchuld.Size = new System.Drawing.Size(120, 22);
            this.txtHoeheDerSchuld.TabIndex = 7;
            this.txtHoeheDerSchuld.Validated += new System.EventHandler(this.TxtHoeheDerSchuldValidated);
            // 
            // lbBerechtigter
            // 
            this.tlpMain.SetColumnSpan(this.lbBerechtigter, 2);
            this.lbBerechtigter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbBerechtigter.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.lbBerechtigter.Location = new System.Drawing.Point(10, 63);
            this.lbBerechtigter.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbBerechtigter.Name = "lbBerechtigter";
            this.lbBerechtigter.Size = new System.Drawing.Size(260, 23);
            this.lbBerechtigter.TabIndex = 3;
            this.lbBerechtigter.Text = "Berechtigter:";
            this.lbBerechtigter.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // lbHoeheDerSchuld
            // 
            this.tlpMain.SetColumnSpan(this.lbHoeheDerSchuld, 2);
            this.lbHoeheDerSchuld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbHoeheDerSchuld.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.lbHoeheDerSchuld.Location = new System.Drawing.Point(10, 136);
            this.lbHoeheDerSchuld.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbHoeheDerSchuld.Name = "lbHoeheDerSchuld";
            this.lbHoeheDerSchuld.Size = new System.Drawing.Size(260, 23);
            this.lbHoeheDerSchuld.TabIndex = 6;
            this.lbHoeheDerSchuld.Text = "Höhe der Schuld:";
            this.lbHoeheDerSchuld.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // txtBezeichnung
            // 
            this.txtBezeichnung.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.txtBezeichnung, 5);
            this.txtBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGegenlVerbindlichkeiten, "Bezeichnung", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBezeichnung.Location = new System.Drawing.Point(280, 35);
            this.markerProvider1.SetMandatory(this.txtBezeichnung, true);
            this.txtBezeichnung.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.txtBezeichnung.Name = "txtBezeichnung";
            this.markerProvider1.SetNoteLinkText(this.txtBezeichnung, "");
            this.markerProvider1.SetNoteText(this.txtBezeichnung, "");
            this.txtBezeichnung.Size = new System.Drawing.Size(400, 22);
            this.txtBezeichnung.TabIndex = 1;
            this.txtBezeichnung.Validated += new System.EventHandler(this.TxtBezeichnungValidated);
            // 
            // lbBezeichnung
            // 
            this.tlpMain.SetColumnSpan(this.lbBezeichnung, 2);
            this.lbBezeichnung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbBezeichnung.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.lbBezeichnung.Location = new System.Drawing.Point(10, 35);
            this.lbBezeichnung.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbBezeichnung.Name = "lbBezeichnung";
            this.lbBezeichnung.Size = new System.Drawing.Size(260, 23);
            this.lbBezeichnung.TabIndex = 0;
            this.lbBezeichnung.Text = "Bezeichnung:";
            this.lbBezeichnung.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // extgpBerechnungsdaten
            // 
            this.tlpMain.SetColumnSpan(this.extgpBerechnungsdaten, 8);
            this.extgpBerechnungsdaten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extgpBerechnungsdaten.Location = new System.Drawing.Point(10, 111);
            this.extgpBerechnungsdaten.Margin = new System.Windows.Forms.Padding(0, 25, 0, 0);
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
            // markerProvider1
            // 
            this.markerProvider1.LegacyFieldColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.markerProvider1.NoteFieldColor = System.Drawing.Color.FromArgb(0, 128, 0);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
            // 
            // EFGegenlVerbindlichkeitenErfassungView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EFGegenlVerbindlichkeitenErfassungView";
            this.Size = new System.Drawing.Size(800, 170);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFGegenlVerbindlichkeiten)).EndInit();
            this.tlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
