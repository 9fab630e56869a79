namespace Torderel.DORVAFEN.UI.EFErbfallkosten
{
    partial class EFErbfallkostenErfassungView
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bindingSourceEFErbfallkostenErfassung;
        private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo1;
        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpMain;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSteuerwert;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBezeichnung;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbSteuerwert;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbArtErbfallkosten;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbBezeichnung;
        private Torderel.Framework.Windows.Controls.ExtendedComboBox cbArtErbfallkosten;
        private Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider markerProvider1;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.ErrorProvider warningProvider;
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox gbAllgemein;
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox gbBerechnungsdaten;
        private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EFErbfallkostenErfassungView));
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
            this.markerProvider1 = new Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider();
            this.txtBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.bindingSourceEFErbfallkostenErfassung = new System.Windows.Forms.BindingSource(this.components);
            this.cbArtErbfallkosten = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
            this.txtSteuerwert = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.tlpMain = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.gbBerechnungsdaten = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.lbSteuerwert = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbArtErbfallkosten = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.gbAllgemein = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.warningProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFErbfallkostenErfassung)).BeginInit();
            this.tlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // infoProvider
            // 
            this.infoProvider.Items.Add(this.windowSmartPartInfo1);
            // 
            // windowSmartPartInfo1
            // 
            this.windowSmartPartInfo1.AcceptButton = null;
            this.windowSmartPartInfo1.CancelButton = null;
            this.windowSmartPartInfo1.Description = "";
            this.windowSmartPartInfo1.Title = "{0}";
            // 
            // markerProvider1
            // 
            this.markerProvider1.LegacyFieldColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.markerProvider1.NoteFieldColor = System.Drawing.Color.FromArgb(0, 128, 0);
            // 
            // txtBezeichnung
            // 
            this.txtBezeichnung.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.txtBezeichnung, 10);
            this.txtBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFErbfallkostenErfassung, "Bezeichnung", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtBezeichnung, "txtBezeichnung");
            this.markerProvider1.SetMandatory(this.txtBezeichnung, true);
            this.txtBezeichnung.Name = "txtBezeichnung";
            this.markerProvider1.SetNoteLinkText(this.txtBezeichnung, "");
            this.markerProvider1.SetNoteText(this.txtBezeichnung, "");
            this.txtBezeichnung.Validated += new System.EventHandler(this.TxtBezeichnungValidated);
            // 
            // bindingSourceEFErbfallkostenErfassung
            // 
            this.bindingSourceEFErbfallkostenErfassung.DataSource = typeof(EFErbfallkostenErfassungController);
            // 
            // cbArtErbfallkosten
            // 
            this.cbArtErbfallkosten.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.cbArtErbfallkosten, 10);
            this.cbArtErbfallkosten.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSourceEFErbfallkostenErfassung, "ArtErbfallkosten", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.cbArtErbfallkosten, "cbArtErbfallkosten");
            this.cbArtErbfallkosten.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
            this.cbArtErbfallkosten.Name = "cbArtErbfallkosten";
            this.markerProvider1.SetNoteLinkText(this.cbArtErbfallkosten, "");
            this.markerProvider1.SetNoteText(this.cbArtErbfallkosten, "");
            // 
            // txtSteuerwert
            // 
            this.txtSteuerwert.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtSteuerwert.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFErbfallkostenErfassung, "Verkehrswert", true));
            resources.ApplyResources(this.txtSteuerwert, "txtSteuerwert");
            this.markerProvider1.SetMandatory(this.txtSteuerwert, true);
            this.txtSteuerwert.Name = "txtSteuerwert";
            this.markerProvider1.SetNoteLinkText(this.txtSteuerwert, "");
            this.markerProvider1.SetNoteText(this.txtSteuerwert, "");
            this.txtSteuerwert.Validated += new System.EventHandler(this.TxtVerkehrswertValidated);
            // 
            // tlpMain
            // 
            this.tlpMain.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.tlpMain, "tlpMain");
            this.tlpMain.Controls.Add(this.gbBerechnungsdaten, 1, 4);
            this.tlpMain.Controls.Add(this.cbArtErbfallkosten, 3, 3);
            this.tlpMain.Controls.Add(this.txtSteuerwert, 3, 5);
            this.tlpMain.Controls.Add(this.txtBezeichnung, 3, 2);
            this.tlpMain.Controls.Add(this.lbSteuerwert, 1, 5);
            this.tlpMain.Controls.Add(this.lbArtErbfallkosten, 1, 3);
            this.tlpMain.Controls.Add(this.lbBezeichnung, 1, 2);
            this.tlpMain.Controls.Add(this.gbAllgemein, 1, 1);
            this.tlpMain.Name = "tlpMain";
            // 
            // gbBerechnungsdaten
            // 
            this.tlpMain.SetColumnSpan(this.gbBerechnungsdaten, 12);
            resources.ApplyResources(this.gbBerechnungsdaten, "gbBerechnungsdaten");
            this.gbBerechnungsdaten.Name = "gbBerechnungsdaten";
            // 
            // lbSteuerwert
            // 
            resources.ApplyResources(this.lbSteuerwert, "lbSteuerwert");
            this.lbSteuerwert.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.lbSteuerwert.Name = "lbSteuerwert";
            // 
            // lbArtErbfallkosten
            // 
            resources.ApplyResources(this.lbArtErbfallkosten, "lbArtErbfallkosten");
            this.lbArtErbfallkosten.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.lbArtErbfallkosten.Name = "lbArtErbfallkosten";
            // 
            // lbBezeichnung
            // 
            resources.ApplyResources(this.lbBezeichnung, "lbBezeichnung");
            this.lbBezeichnung.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.lbBezeichnung.Name = "lbBezeichnung";
            // 
            // gbAllgemein
            // 
            this.tlpMain.SetColumnSpan(this.gbAllgemein, 12);
            resources.ApplyResources(this.gbAllgemein, "gbAllgemein");
            this.gbAllgemein.Name = "gbAllgemein";
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            resources.ApplyResources(this.errorProvider, "errorProvider");
            // 
            // warningProvider
            // 
            this.warningProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.warningProvider.ContainerControl = this;
            resources.ApplyResources(this.warningProvider, "warningProvider");
            // 
            // EFErbfallkostenErfassungView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tlpMain);
            this.Name = "EFErbfallkostenErfassungView";
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFErbfallkostenErfassung)).EndInit();
            this.tlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
