namespace Torderel.DORVAFEN.UI.EFWertpapiere
{
  partial class EFWertpapiereBewertungView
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

    #region Von Windows Form-Designer generierter Code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EFWertpapiereBewertungView));
      this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
      this.tlpErfassung = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
      this.txtAnzahlDerTage = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.bindingSourceEFWertpapiereBewertung = new System.Windows.Forms.BindingSource(this.components);
      this.txtAnzahlDerMonate = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.txtAnzahlDerJahre = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.txtEmissionsrendite = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.txtAusgabewertDesDiskontpapieres = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.lbAnzahlDerTage = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbAnzahlDerMonate = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbAnzahlDerJahre = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbAngabenZurLaufzeitDesPapieres = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbEmissionsrendite = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbAusgabewertDesDiskontpapieres = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.btnWRAusgabewertDesDiskontpapieres = new System.Windows.Forms.Button();
      this.markerProvider1 = new Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider();
      this.btWRAusgabewertDesDiskontpapieres = new System.Windows.Forms.Button();
      this.extendedTextBox1 = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.warningProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.infoProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
      this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
      this.tlpMain = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
      this.tlpButtonLeisteUnten = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
      this.llbBewertung = new Torderel.Framework.Windows.Controls.ExtendedLinkLabel();
      this.llbLoeschen = new Torderel.Framework.Windows.Controls.ExtendedLinkLabel();
      this.extendedLabel1 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.llbSteuerwert = new Torderel.Framework.Windows.Controls.ExtendedLinkLabel();
      this.tlpErfassung.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFWertpapiereBewertung)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.warningProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.infoProvider1)).BeginInit();
      this.tlpMain.SuspendLayout();
      this.tlpButtonLeisteUnten.SuspendLayout();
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
      // tlpErfassung
      // 
      resources.ApplyResources(this.tlpErfassung, "tlpErfassung");
      this.tlpErfassung.BackColor = System.Drawing.SystemColors.Control;
      this.tlpMain.SetColumnSpan(this.tlpErfassung, 12);
      this.tlpErfassung.Controls.Add(this.txtAnzahlDerTage, 3, 11);
      this.tlpErfassung.Controls.Add(this.txtAnzahlDerMonate, 3, 9);
      this.tlpErfassung.Controls.Add(this.txtAnzahlDerJahre, 3, 7);
      this.tlpErfassung.Controls.Add(this.txtEmissionsrendite, 3, 3);
      this.tlpErfassung.Controls.Add(this.txtAusgabewertDesDiskontpapieres, 3, 1);
      this.tlpErfassung.Controls.Add(this.lbAnzahlDerTage, 1, 11);
      this.tlpErfassung.Controls.Add(this.lbAnzahlDerMonate, 1, 9);
      this.tlpErfassung.Controls.Add(this.lbAnzahlDerJahre, 1, 7);
      this.tlpErfassung.Controls.Add(this.lbAngabenZurLaufzeitDesPapieres, 1, 5);
      this.tlpErfassung.Controls.Add(this.lbEmissionsrendite, 1, 3);
      this.tlpErfassung.Controls.Add(this.lbAusgabewertDesDiskontpapieres, 1, 1);
      this.tlpErfassung.Controls.Add(this.btnWRAusgabewertDesDiskontpapieres, 5, 1);
      this.tlpErfassung.Name = "tlpErfassung";
      // 
      // txtAnzahlDerTage
      // 
      this.txtAnzahlDerTage.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Right;
      this.txtAnzahlDerTage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFWertpapiereBewertung, "AnzahlTage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources(this.txtAnzahlDerTage, "txtAnzahlDerTage");
      this.txtAnzahlDerTage.Name = "txtAnzahlDerTage";
      this.markerProvider1.SetNoteLinkText(this.txtAnzahlDerTage, "");
      this.markerProvider1.SetNoteText(this.txtAnzahlDerTage, "");
      this.txtAnzahlDerTage.Validated += new System.EventHandler(this.TxtAnzahlTageValidated);
      // 
      // bindingSourceEFWertpapiereBewertung
      // 
      this.bindingSourceEFWertpapiereBewertung.DataSource = typeof(Torderel.DORVAFEN.UI.EFWertpapiere.EFWertpapiereBewertungController);
      // 
      // txtAnzahlDerMonate
      // 
      this.txtAnzahlDerMonate.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Right;
      this.txtAnzahlDerMonate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFWertpapiereBewertung, "AnzahlMonate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources(this.txtAnzahlDerMonate, "txtAnzahlDerMonate");
      this.txtAnzahlDerMonate.Name = "txtAnzahlDerMonate";
      this.markerProvider1.SetNoteLinkText(this.txtAnzahlDerMonate, "");
      this.markerProvider1.SetNoteText(this.txtAnzahlDerMonate, "");
      this.txtAnzahlDerMonate.Validated += new System.EventHandler(this.TxtAnzahlMonateValidated);
      // 
      // txtAnzahlDerJahre
      // 
      this.txtAnzahlDerJahre.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Right;
      this.txtAnzahlDerJahre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFWertpapiereBewertung, "AnzahlJahre", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources(this.txtAnzahlDerJahre, "txtAnzahlDerJahre");
      this.txtAnzahlDerJahre.Name = "txtAnzahlDerJahre";
      this.markerProvider1.SetNoteLinkText(this.txtAnzahlDerJahre, "");
      this.markerProvider1.SetNoteText(this.txtAnzahlDerJahre, "");
      this.txtAnzahlDerJahre.Validated += new System.EventHandler(this.TxtAnzahlJahreValidated);
      // 
      // txtEmissionsrendite
      // 
      this.txtEmissionsrendite.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Right;
      this.txtEmissionsrendite.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFWertpapiereBewertung, "Emissionsrendite", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources(this.txtEmissionsrendite, "txtEmissionsrendite");
      this.markerProvider1.SetMandatory(this.txtEmissionsrendite, true);
      this.txtEmissionsrendite.Name = "txtEmissionsrendite";
      this.markerProvider1.SetNoteLinkText(this.txtEmissionsrendite, "");
      this.markerProvider1.SetNoteText(this.txtEmissionsrendite, "");
      this.txtEmissionsrendite.Validated += new System.EventHandler(this.TxtEmissionsrenditeValidated);
      // 
      // txtAusgabewertDesDiskontpapieres
      // 
      this.txtAusgabewertDesDiskontpapieres.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Right;
      this.txtAusgabewertDesDiskontpapieres.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFWertpapiereBewertung, "Ausgabewert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources(this.txtAusgabewertDesDiskontpapieres, "txtAusgabewertDesDiskontpapieres");
      this.markerProvider1.SetMandatory(this.txtAusgabewertDesDiskontpapieres, true);
      this.txtAusgabewertDesDiskontpapieres.Name = "txtAusgabewertDesDiskontpapieres";
      this.markerProvider1.SetNoteLinkText(this.txtAusgabewertDesDiskontpapieres, "");
      this.markerProvider1.SetNoteText(this.txtAusgabewertDesDiskontpapieres, "");
      this.txtAusgabewertDesDiskontpapieres.Validated += new System.EventHandler(this.TxtAusgabewertValidated);
      // 
      // lbAnzahlDerTage
      // 
      resources.ApplyResources(this.lbAnzahlDerTage, "lbAnzahlDerTage");
      this.lbAnzahlDerTage.Name = "lbAnzahlDerTage";
      // 
      // lbAnzahlDerMonate
      // 
      resources.ApplyResources(this.lbAnzahlDerMonate, "lbAnzahlDerMonate");
      this.lbAnzahlDerMonate.Name = "lbAnzahlDerMonate";
      // 
      // lbAnzahlDerJahre
      // 
      resources.ApplyResources(this.lbAnzahlDerJahre, "lbAnzahlDerJahre");
      this.lbAnzahlDerJahre.Name = "lbAnzahlDerJahre";
      // 
      // lbAngabenZurLaufzeitDesPapieres
      // 
      resources.ApplyResources(this.lbAngabenZurLaufzeitDesPapieres, "lbAngabenZurLaufzeitDesPapieres");
      this.lbAngabenZurLaufzeitDesPapieres.Name = "lbAngabenZurLaufzeitDesPapieres";
      // 
      // lbEmissionsrendite
      // 
      resources.ApplyResources(this.lbEmissionsrendite, "lbEmissionsrendite");
      this.lbEmissionsrendite.Name = "lbEmissionsrendite";
      // 
      // lbAusgabewertDesDiskontpapieres
      // 
      resources.ApplyResources(this.lbAusgabewertDesDiskontpapieres, "lbAusgabewertDesDiskontpapieres");
      this.lbAusgabewertDesDiskontpapieres.Name = "lbAusgabewertDesDiskontpapieres";
      // 
      // btnWRAusgabewertDesDiskontpapieres
      // 
      resources.ApplyResources(this.btnWRAusgabewertDesDiskontpapieres, "btnWRAusgabewertDesDiskontpapieres");
      this.btnWRAusgabewertDesDiskontpapieres.Name = "btnWRAusgabewertDesDiskontpapieres";
      this.markerProvider1.SetNoteLinkText(this.btnWRAusgabewertDesDiskontpapieres, "");
      this.markerProvider1.SetNoteText(this.btnWRAusgabewertDesDiskontpapieres, "");
      this.btnWRAusgabewertDesDiskontpapieres.UseVisualStyleBackColor = true;
      // 
      // markerProvider1
      // 
      this.markerProvider1.LegacyFieldColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.markerProvider1.NoteFieldColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      // 
      // btWRAusgabewertDesDiskontpapieres
      // 
      resources.ApplyResources(this.btWRAusgabewertDesDiskontpapieres, "btWRAusgabewertDesDiskontpapieres");
      this.btWRAusgabewertDesDiskontpapieres.Name = "btWRAusgabewertDesDiskontpapieres";
      this.markerProvider1.SetNoteLinkText(this.btWRAusgabewertDesDiskontpapieres, "");
      this.markerProvider1.SetNoteText(this.btWRAusgabewertDesDiskontpapieres, "");
      this.btWRAusgabewertDesDiskontpapieres.UseVisualStyleBackColor = true;
      // 
      // extendedTextBox1
      // 
      this.extendedTextBox1.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Right;
      resources.ApplyResources(this.extendedTextBox1, "extendedTextBox1");
      this.extendedTextBox1.Name = "extendedTextBox1";
      this.markerProvider1.SetNoteLinkText(this.extendedTextBox1, "");
      this.markerProvider1.SetNoteText(this.extendedTextBox1, "");
      this.extendedTextBox1.ReadOnly = true;
      // 
      // errorProvider
      // 
      this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
      this.errorProvider.ContainerControl = this;
      // 
      // warningProvider
      // 
      this.warningProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
      this.warningProvider.ContainerControl = this;
      resources.ApplyResources(this.warningProvider, "warningProvider");
      // 
      // infoProvider1
      // 
      this.infoProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
      this.infoProvider1.ContainerControl = this;
      resources.ApplyResources(this.infoProvider1, "infoProvider1");
      // 
      // tlpMain
      // 
      resources.ApplyResources(this.tlpMain, "tlpMain");
      this.tlpMain.Controls.Add(this.tlpButtonLeisteUnten, 1, 3);
      this.tlpMain.Controls.Add(this.tlpErfassung, 0, 1);
      this.tlpMain.Name = "tlpMain";
      // 
      // tlpButtonLeisteUnten
      // 
      this.tlpButtonLeisteUnten.BackColor = System.Drawing.SystemColors.ControlLight;
      resources.ApplyResources(this.tlpButtonLeisteUnten, "tlpButtonLeisteUnten");
      this.tlpMain.SetColumnSpan(this.tlpButtonLeisteUnten, 10);
      this.tlpButtonLeisteUnten.Controls.Add(this.llbBewertung, 8, 0);
      this.tlpButtonLeisteUnten.Controls.Add(this.llbLoeschen, 6, 0);
      this.tlpButtonLeisteUnten.Controls.Add(this.extendedTextBox1, 2, 0);
      this.tlpButtonLeisteUnten.Controls.Add(this.extendedLabel1, 0, 0);
      this.tlpButtonLeisteUnten.Controls.Add(this.llbSteuerwert, 4, 0);
      this.tlpButtonLeisteUnten.Name = "tlpButtonLeisteUnten";
      // 
      // llbBewertung
      // 
      this.llbBewertung.HintContent = null;
      this.llbBewertung.ImageContent = Torderel.DORVAFEN.UI.Properties.Resources.SI_Weitergeben_16x16;
      resources.ApplyResources(this.llbBewertung, "llbBewertung");
      this.llbBewertung.Name = "llbBewertung";
      this.llbBewertung.SyncHoverValues = false;
      this.llbBewertung.TextContent = "Bewertung";
      this.llbBewertung.TextContentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.llbBewertung.LinkClicked += new System.EventHandler(this.OnLinkClickedBewertung);
      // 
      // llbLoeschen
      // 
      this.llbLoeschen.HintContent = null;
      this.llbLoeschen.ImageContent = Torderel.DORVAFEN.UI.Properties.Resources.FI_Loeschen_16x16;
      resources.ApplyResources(this.llbLoeschen, "llbLoeschen");
      this.llbLoeschen.Name = "llbLoeschen";
      this.llbLoeschen.TextContent = "Alle Eingaben löschen";
      this.llbLoeschen.TextContentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // 
      // extendedLabel1
      // 
      resources.ApplyResources(this.extendedLabel1, "extendedLabel1");
      this.extendedLabel1.Name = "extendedLabel1";
      this.extendedLabel1.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
      // 
      // llbSteuerwert
      // 
      this.llbSteuerwert.HintContent = null;
      this.llbSteuerwert.ImageContent = Torderel.DORVAFEN.UI.Properties.Resources.FI_Ok_16x16;
      resources.ApplyResources(this.llbSteuerwert, "llbSteuerwert");
      this.llbSteuerwert.Name = "llbSteuerwert";
      this.llbSteuerwert.TextContent = "Als Steuerwert übernehmen";
      this.llbSteuerwert.TextContentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      // 
      // EFWertpapiereBewertungView
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.Controls.Add(this.tlpMain);
      this.Name = "EFWertpapiereBewertungView";
      this.tlpErfassung.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFWertpapiereBewertung)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.warningProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.infoProvider1)).EndInit();
      this.tlpMain.ResumeLayout(false);
      this.tlpButtonLeisteUnten.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo1;
    private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpErfassung;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbAusgabewertDesDiskontpapieres;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbEmissionsrendite;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbAngabenZurLaufzeitDesPapieres;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbAnzahlDerJahre;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbAnzahlDerMonate;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbAnzahlDerTage;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtAusgabewertDesDiskontpapieres;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtAnzahlDerJahre;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtEmissionsrendite;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtAnzahlDerMonate;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtAnzahlDerTage;
    private Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider markerProvider1;
    private System.Windows.Forms.Button btnWRAusgabewertDesDiskontpapieres;
    private System.Windows.Forms.Button btWRAusgabewertDesDiskontpapieres;
    private System.Windows.Forms.BindingSource bindingSourceEFWertpapiereBewertung;
    private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;
    private System.Windows.Forms.ErrorProvider errorProvider;
    private System.Windows.Forms.ErrorProvider warningProvider;
    private System.Windows.Forms.ErrorProvider infoProvider1;
    private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpMain;
    private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpButtonLeisteUnten;
    private Torderel.Framework.Windows.Controls.ExtendedLinkLabel llbBewertung;
    private Torderel.Framework.Windows.Controls.ExtendedLinkLabel llbLoeschen;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox extendedTextBox1;
    private Torderel.Framework.Windows.Controls.ExtendedLabel extendedLabel1;
    private Torderel.Framework.Windows.Controls.ExtendedLinkLabel llbSteuerwert;
  }
}
