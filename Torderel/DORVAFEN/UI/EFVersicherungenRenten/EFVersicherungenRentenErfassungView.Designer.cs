using Torderel.Framework.Windows.Controls.ExtenderProviders;
namespace Torderel.DORVAFEN.UI.EFVersicherungenRenten
{
  partial class EFVersicherungenRentenErfassungView
  {
    private EFVersicherungenRentenErfassungController controller;
    private System.Windows.Forms.BindingSource personenlisteBindingSource;
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.BindingSource bindingSourceEFVersicherungenRentenErfassung;
    private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo1;
    private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpMain;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSteuerwert;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtJahreswert;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtVerkehrswert;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtVersicherungsnummer;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBezeichnung;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbHinterbliebenenbezuege;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbSteuerwert;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbJahreswert;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbVerkehrswert;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbBerechtigter;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbArtDesAnspruchs;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbVersicherungsnummer;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbBezeichnung;
    private Torderel.Framework.Windows.Controls.ExtendedComboBox cbArtDesAnspruchs;
    private Torderel.Framework.Windows.Controls.ExtendedComboBox cbBerechtigter;
    private Torderel.Framework.Windows.Controls.ExtendedCheckBox chbHinterbliebenenbezuege;
    private Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider markerProvider1;
    private System.Windows.Forms.ErrorProvider errorProvider;
    private System.Windows.Forms.ErrorProvider warningProvider;
    private System.Windows.Forms.Button btnBerechnung;
    private Torderel.Framework.Windows.Controls.ExtendedGroupBox gbAllgemein;
    private Torderel.Framework.Windows.Controls.ExtendedGroupBox gbBerechnungsdaten;
    private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;


    #region Vom Komponenten-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Torderel.DORVAFEN.UI.EFVersicherungenRenten.EFVersicherungenRentenErfassungView));
      this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
      this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
      this.markerProvider1 = new Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider();
      this.txtBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.bindingSourceEFVersicherungenRentenErfassung = new System.Windows.Forms.BindingSource(this.components);
      this.cbBerechtigter = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
      this.cbArtDesAnspruchs = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
      this.txtVersicherungsnummer = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.txtSteuerwert = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.txtJahreswert = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.txtVerkehrswert = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.btnBerechnung = new System.Windows.Forms.Button();
      this.tlpMain = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
      this.gbBerechnungsdaten = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
      this.gbAllgemein = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
      this.lbHinterbliebenenbezuege = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbSteuerwert = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbJahreswert = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbVerkehrswert = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbBerechtigter = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbArtDesAnspruchs = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbVersicherungsnummer = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.chbHinterbliebenenbezuege = new Torderel.Framework.Windows.Controls.ExtendedCheckBox();
      this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.warningProvider = new System.Windows.Forms.ErrorProvider(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFVersicherungenRentenErfassung)).BeginInit();
      this.tlpMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.warningProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // windowSmartPartInfo1
      // 
      this.windowSmartPartInfo1.AcceptButton = null;
      this.windowSmartPartInfo1.CancelButton = null;
      this.windowSmartPartInfo1.Description = "";
      this.windowSmartPartInfo1.Title = "{0}";
      // 
      // infoProvider
      // 
      this.infoProvider.Items.Add(this.windowSmartPartInfo1);
      // 
      // markerProvider1
      // 
      this.markerProvider1.LegacyFieldColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.markerProvider1.NoteFieldColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      // 
      // txtBezeichnung
      // 
      this.txtBezeichnung.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Top;
      this.tlpMain.SetColumnSpan(this.txtBezeichnung, 9);
      this.txtBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFVersicherungenRentenErfassung, "Bezeichnung", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources(this.txtBezeichnung, "txtBezeichnung");
      this.markerProvider1.SetMandatory(this.txtBezeichnung, true);
      this.txtBezeichnung.Name = "txtBezeichnung";
      this.markerProvider1.SetNoteLinkText(this.txtBezeichnung, "");
      this.markerProvider1.SetNoteText(this.txtBezeichnung, "");
      this.txtBezeichnung.Validated += new System.EventHandler(this.TxtBezeichnungValidated);
      // 
      // bindingSourceEFVersicherungenRentenErfassung
      // 
      this.bindingSourceEFVersicherungenRentenErfassung.DataSource = typeof(Torderel.DORVAFEN.UI.EFVersicherungenRenten.EFVersicherungenRentenErfassungController);
      // 
      // cbBerechtigter
      // 
      this.cbBerechtigter.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Top;
      this.tlpMain.SetColumnSpan(this.cbBerechtigter, 9);
      this.cbBerechtigter.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bindingSourceEFVersicherungenRentenErfassung, "Berechtigter", true));
      this.cbBerechtigter.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSourceEFVersicherungenRentenErfassung, "IdBerechtigter", true));
      resources.ApplyResources(this.cbBerechtigter, "cbBerechtigter");
      this.cbBerechtigter.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
      this.cbBerechtigter.Name = "cbBerechtigter";
      this.markerProvider1.SetNoteLinkText(this.cbBerechtigter, "");
      this.markerProvider1.SetNoteText(this.cbBerechtigter, "");
      this.cbBerechtigter.Validated += new System.EventHandler(this.BerechtigterValidated);
      // 
      // cbArtDesAnspruchs
      // 
      this.cbArtDesAnspruchs.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Top;
      this.tlpMain.SetColumnSpan(this.cbArtDesAnspruchs, 9);
      this.cbArtDesAnspruchs.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSourceEFVersicherungenRentenErfassung, "ArtDesAnspruchs", true));
      resources.ApplyResources(this.cbArtDesAnspruchs, "cbArtDesAnspruchs");
      this.cbArtDesAnspruchs.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
      this.cbArtDesAnspruchs.Name = "cbArtDesAnspruchs";
      this.markerProvider1.SetNoteLinkText(this.cbArtDesAnspruchs, "");
      this.markerProvider1.SetNoteText(this.cbArtDesAnspruchs, "");
      // 
      // txtVersicherungsnummer
      // 
      this.txtVersicherungsnummer.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Top;
      this.tlpMain.SetColumnSpan(this.txtVersicherungsnummer, 9);
      this.txtVersicherungsnummer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFVersicherungenRentenErfassung, "Versicherungsnummer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources(this.txtVersicherungsnummer, "txtVersicherungsnummer");
      this.txtVersicherungsnummer.Name = "txtVersicherungsnummer";
      this.markerProvider1.SetNoteLinkText(this.txtVersicherungsnummer, "");
      this.markerProvider1.SetNoteText(this.txtVersicherungsnummer, "");
      // 
      // txtSteuerwert
      // 
      this.txtSteuerwert.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Top;
      this.txtSteuerwert.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFVersicherungenRentenErfassung, "Steuerwert", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
      resources.ApplyResources(this.txtSteuerwert, "txtSteuerwert");
      this.markerProvider1.SetMandatory(this.txtSteuerwert, true);
      this.txtSteuerwert.Name = "txtSteuerwert";
      this.markerProvider1.SetNoteLinkText(this.txtSteuerwert, "");
      this.markerProvider1.SetNoteText(this.txtSteuerwert, "");
      this.txtSteuerwert.Validated += new System.EventHandler(this.TxtSteuerwertValidated);
      // 
      // txtJahreswert
      // 
      this.txtJahreswert.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Top;
      this.txtJahreswert.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFVersicherungenRentenErfassung, "Jahreswert", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
      resources.ApplyResources(this.txtJahreswert, "txtJahreswert");
      this.txtJahreswert.Name = "txtJahreswert";
      this.markerProvider1.SetNoteLinkText(this.txtJahreswert, "");
      this.markerProvider1.SetNoteText(this.txtJahreswert, "");
      // 
      // txtVerkehrswert
      // 
      this.txtVerkehrswert.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Top;
      this.txtVerkehrswert.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFVersicherungenRentenErfassung, "Verkehrswert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
      resources.ApplyResources(this.txtVerkehrswert, "txtVerkehrswert");
      this.markerProvider1.SetMandatory(this.txtVerkehrswert, true);
      this.txtVerkehrswert.Name = "txtVerkehrswert";
      this.markerProvider1.SetNoteLinkText(this.txtVerkehrswert, "");
      this.markerProvider1.SetNoteText(this.txtVerkehrswert, "");
      this.txtVerkehrswert.Validated += new System.EventHandler(this.TxtVerkehrswertValidated);
      // 
      // btnBerechnung
      // 
      resources.ApplyResources(this.btnBerechnung, "btnBerechnung");
      this.btnBerechnung.Name = "btnBerechnung";
      this.markerProvider1.SetNoteLinkText(this.btnBerechnung, "");
      this.markerProvider1.SetNoteText(this.btnBerechnung, "");
      this.btnBerechnung.UseVisualStyleBackColor = true;
      // 
      // tlpMain
      // 
      this.tlpMain.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.tlpMain, "tlpMain");
      this.tlpMain.Controls.Add(this.gbBerechnungsdaten, 2, 7);
      this.tlpMain.Controls.Add(this.gbAllgemein, 2, 1);
      this.tlpMain.Controls.Add(this.cbBerechtigter, 4, 6);
      this.tlpMain.Controls.Add(this.cbArtDesAnspruchs, 4, 4);
      this.tlpMain.Controls.Add(this.txtSteuerwert, 4, 10);
      this.tlpMain.Controls.Add(this.txtJahreswert, 4, 9);
      this.tlpMain.Controls.Add(this.txtVerkehrswert, 4, 8);
      this.tlpMain.Controls.Add(this.txtVersicherungsnummer, 4, 3);
      this.tlpMain.Controls.Add(this.txtBezeichnung, 4, 2);
      this.tlpMain.Controls.Add(this.lbHinterbliebenenbezuege, 2, 5);
      this.tlpMain.Controls.Add(this.lbSteuerwert, 2, 10);
      this.tlpMain.Controls.Add(this.lbJahreswert, 2, 9);
      this.tlpMain.Controls.Add(this.lbVerkehrswert, 2, 8);
      this.tlpMain.Controls.Add(this.lbBerechtigter, 2, 6);
      this.tlpMain.Controls.Add(this.lbArtDesAnspruchs, 2, 4);
      this.tlpMain.Controls.Add(this.lbVersicherungsnummer, 2, 3);
      this.tlpMain.Controls.Add(this.lbBezeichnung, 2, 2);
      this.tlpMain.Controls.Add(this.chbHinterbliebenenbezuege, 4, 5);
      this.tlpMain.Controls.Add(this.btnBerechnung, 8, 10);
      this.tlpMain.Name = "tlpMain";
      // 
      // gbBerechnungsdaten
      // 
      this.tlpMain.SetColumnSpan(this.gbBerechnungsdaten, 11);
      resources.ApplyResources(this.gbBerechnungsdaten, "gbBerechnungsdaten");
      this.gbBerechnungsdaten.Name = "gbBerechnungsdaten";
      // 
      // gbAllgemein
      // 
      this.tlpMain.SetColumnSpan(this.gbAllgemein, 11);
      resources.ApplyResources(this.gbAllgemein, "gbAllgemein");
      this.gbAllgemein.Name = "gbAllgemein";
      // 
      // lbHinterbliebenenbezuege
      // 
      this.lbHinterbliebenenbezuege.Caption = "";
      resources.ApplyResources(this.lbHinterbliebenenbezuege, "lbHinterbliebenenbezuege");
      this.lbHinterbliebenenbezuege.Name = "lbHinterbliebenenbezuege";
      // 
      // lbSteuerwert
      // 
      resources.ApplyResources(this.lbSteuerwert, "lbSteuerwert");
      this.lbSteuerwert.Name = "lbSteuerwert";
      // 
      // lbJahreswert
      // 
      resources.ApplyResources(this.lbJahreswert, "lbJahreswert");
      this.lbJahreswert.Name = "lbJahreswert";
      // 
      // lbVerkehrswert
      // 
      resources.ApplyResources(this.lbVerkehrswert, "lbVerkehrswert");
      this.lbVerkehrswert.Name = "lbVerkehrswert";
      // 
      // lbBerechtigter
      // 
      resources.ApplyResources(this.lbBerechtigter, "lbBerechtigter");
      this.lbBerechtigter.Name = "lbBerechtigter";
      // 
      // lbArtDesAnspruchs
      // 
      resources.ApplyResources(this.lbArtDesAnspruchs, "lbArtDesAnspruchs");
      this.lbArtDesAnspruchs.Name = "lbArtDesAnspruchs";
      // 
      // lbVersicherungsnummer
      // 
      resources.ApplyResources(this.lbVersicherungsnummer, "lbVersicherungsnummer");
      this.lbVersicherungsnummer.Name = "lbVersicherungsnummer";
      // 
      // lbBezeichnung
      // 
      resources.ApplyResources(this.lbBezeichnung, "lbBezeichnung");
      this.lbBezeichnung.Name = "lbBezeichnung";
      // 
      // chbHinterbliebenenbezuege
      // 
      resources.ApplyResources(this.chbHinterbliebenenbezuege, "chbHinterbliebenenbezuege");
      this.chbHinterbliebenenbezuege.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceEFVersicherungenRentenErfassung, "Hinterbliebenenbezuege", true));
      this.chbHinterbliebenenbezuege.Name = "chbHinterbliebenenbezuege";
      this.chbHinterbliebenenbezuege.UseVisualStyleBackColor = true;
      this.chbHinterbliebenenbezuege.Validated += new System.EventHandler(this.HinterbliebenenbezuegeValidated);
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
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.Controls.Add(this.tlpMain);
      this.Name = "EFVersicherungenRentenErfassungView";
      ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFVersicherungenRentenErfassung)).EndInit();
      this.tlpMain.ResumeLayout(false);
      this.tlpMain.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.warningProvider)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
  }
}
