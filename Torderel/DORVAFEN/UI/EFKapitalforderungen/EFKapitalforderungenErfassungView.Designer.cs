using System;

namespace Torderel.DORVAFEN.UI.EFKapitalforderungen
{
  [Torderel.Framework.PresentationModel.SmartParts.SmartPartAttribute("DORVAFEN.Type.EFKapitalforderungenErfassungView")]
  public class EFKapitalforderungenErfassungView
    : global::Torderel.DORVAFEN.UI.EFViews, IEFGegenstandViewHandler, global::Torderel.Framework.PresentationModel.SmartParts.ISmartPartInfoProvider
  {

    #region Konstruktor
    [global::Torderel.Framework.ObjectBuilder.InjectionConstructor]
    public EFKapitalforderungenErfassungView()
      : base()
    {
      InitializeComponent();
    }
    #endregion

    #region Controller
    private EFKapitalforderungenErfassungController controller;
    [global::Torderel.Framework.ObjectBuilder.Dependency(NotPresentBehavior = global::Torderel.Framework.ObjectBuilder.NotPresentBehavior.CreateNew)]
    public EFKapitalforderungenErfassungController Controller
    {
      get { return this.controller; }
      set { this.controller = value; }
    }
    #endregion

    #region ISmartPartInfoProvider Members

    public global::Torderel.Framework.PresentationModel.SmartParts.ISmartPartInfo GetSmartPartInfo(System.Type smartPartInfoType)
    {
      return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
    }

    public event System.EventHandler RefreshSmartPartInfo;

    #endregion

    #region ISmartPartInfoProvider Members
    private void FireRefreshSmartPartInfo()
    {
      if (RefreshSmartPartInfo != null)
      {
        RefreshSmartPartInfo(this, EventArgs.Empty);
      }
    }
    #endregion

    #region Events

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);

      this.SetControllerAsBindingSource();
      this.SetOwnerWorkItemForControls();
      this.SetErrorProviderAlignmentForControls();
      this.SetControllerEvents();
      this.SetControlToFocus();
    }

    private void SetControllerAsBindingSource()
    {
      this.bindingSourceEFKapitalforderungenErfassung.DataSource = this.controller;
    }

    private void SetOwnerWorkItemForControls()
    {
      HelperClass.SetOwnerWorkItemForAllControlsInDialog(this.Controls, this.controller.WorkItem);
    }

    private void SetErrorProviderAlignmentForControls()
    {
      HelperClass.SetErrorProviderForControlsInDialog(this.Controls, this.errorProvider);
    }

    private void SetControllerEvents()
    {
      this.controller.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.ControllerPropertyChanged);
    }

    private void SetControlToFocus()
    {
      this.ControlToFocus = this.txtBezeichnung;
    }

    [global::Torderel.Framework.EventModel.EventSubscriptionAttribute("topic://DORVAFEN.Event.GegenstandRefreshErrorMessages", global::Torderel.Framework.EventModel.ThreadOption.UserInterface)]
    public void RefreshErrorWarningInfoProviderMessages(object sender, EventArgs e)
    {
      this.SetErrorWarningInfoProviderMessages();
    }

    [global::Torderel.Framework.EventModel.EventSubscriptionAttribute("topic://DORVAFEN.Event.GegenstandClearErrorMessages", global::Torderel.Framework.EventModel.ThreadOption.UserInterface)]
    public void ClearErrorWarningInfoProviderMessages(object sender, EventArgs e)
    {
      this.SetErrorWarningInfoProviderMessages(true);
    }

    private void SetErrorWarningInfoProviderMessages(bool empty = false)
    {
      this.SetErrorProviderBezeichnung(empty);
      this.SetErrorProviderSteuerwertEingabe(empty);
      this.SetErrorProviderNennwert(empty);
    }

    private void SetErrorProviderBezeichnung(bool clear = false)
    {
      this.controller.RefreshErrorWarningInfoProviderMessages(clear);
      this.errorProvider.SetError(this.txtBezeichnung, this.controller.BezeichnungError);
    }

    private void SetErrorProviderSteuerwertEingabe(bool clear = false)
    {
      this.controller.RefreshErrorWarningInfoProviderMessages(clear);
      this.errorProvider.SetError(this.txtSteuerwertEingabe, this.controller.SteuerwertError);
    }

    private void SetErrorProviderNennwert(bool clear = false)
    {
      this.controller.RefreshErrorWarningInfoProviderMessages(clear);
      this.errorProvider.SetError(this.txtNennwert, this.controller.NennwertError);
    }

    private void TxtBezeichnungValidated(object sender, EventArgs e)
    {
      this.SetErrorProviderBezeichnung();
    }

    private void TxtSteuerwertValidated(object sender, System.EventArgs e)
    {
      this.SetErrorProviderSteuerwertEingabe();
      this.controller.EingabeNachNennwertUebernehmen(this.txtSteuerwertEingabe.Text, this.txtNennwert.Text);
    }

    private void TxtNennwertValidated(object sender, System.EventArgs e)
    {
      this.SetErrorProviderNennwert();
      this.controller.EingabeNachSteuerwertUebernehmen(this.txtNennwert.Text, this.txtSteuerwertEingabe.Text);
    }

    private void ControllerPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      this.FireRefreshGridAllgemein();
    }

    [global::Torderel.Framework.EventModel.EventPublicationAttribute("topic://DORVAFEN.Event.RefreshGridAllgemein", global::Torderel.Framework.EventModel.PublicationScope.Global)]
    public event System.EventHandler RefreshGridAllgemein;
    private void FireRefreshGridAllgemein()
    {
      if (RefreshGridAllgemein != null)
      {
        RefreshGridAllgemein(this, null);
      }
    }

    #endregion

    #region Dispose

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
      this.controller.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.ControllerPropertyChanged);
    }

    #endregion

    #region Vom Komponenten-Designer generierter Code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EFKapitalforderungenErfassungView));
      this.windowSmartPartInfo1 = new global::Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
      this.markerProvider1 = new global::Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider();
      this.cbArtDerForderung = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
      this.bindingSourceEFKapitalforderungenErfassung = new System.Windows.Forms.BindingSource(this.components);
      this.txtSchuldner = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.txtBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.txtNichtZinsen = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.txtSteuerwertEingabe = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.txtNennwert = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.btnBewertung = new System.Windows.Forms.Button();
      this.txtSteuerwertBerechnet = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.infoProvider = new global::Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
      this.tlpMain = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
      this.lbSteuerwertBerechnet = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbSteuerwert = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.gbBerechnungsdaten = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
      this.gbAllgemein = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
      this.lbSteuerwertEingabe = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbNennwert = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbArtDerForderung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbSchuldner = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbNichtZinsen = new System.Windows.Forms.Label();
      this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.warningProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.infoProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFKapitalforderungenErfassung)).BeginInit();
      this.tlpMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.warningProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.infoProvider1)).BeginInit();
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
      // markerProvider1
      // 
      this.markerProvider1.LegacyFieldColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
      this.markerProvider1.NoteFieldColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      // 
      // cbArtDerForderung
      // 
      this.cbArtDerForderung.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Right;
      this.tlpMain.SetColumnSpan(this.cbArtDerForderung, 6);
      this.cbArtDerForderung.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSourceEFKapitalforderungenErfassung, "ArtDerForderung", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this.cbArtDerForderung.DropDownStyle = global::Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
      resources.ApplyResources(this.cbArtDerForderung, "cbArtDerForderung");
      this.cbArtDerForderung.Name = "cbArtDerForderung";
      this.markerProvider1.SetNoteLinkText(this.cbArtDerForderung, "");
      this.markerProvider1.SetNoteText(this.cbArtDerForderung, "");
      // 
      // bindingSourceEFKapitalforderungenErfassung
      // 
      this.bindingSourceEFKapitalforderungenErfassung.DataSource = typeof(Torderel.DORVAFEN.UI.EFKapitalforderungen.EFKapitalforderungenErfassungController);
      // 
      // txtSchuldner
      // 
      this.txtSchuldner.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Right;
      this.tlpMain.SetColumnSpan(this.txtSchuldner, 6);
      this.txtSchuldner.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFKapitalforderungenErfassung, "Schuldner", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources(this.txtSchuldner, "txtSchuldner");
      this.txtSchuldner.Name = "txtSchuldner";
      this.markerProvider1.SetNoteLinkText(this.txtSchuldner, "");
      this.markerProvider1.SetNoteText(this.txtSchuldner, "");
      // 
      // txtBezeichnung
      // 
      this.txtBezeichnung.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Right;
      this.tlpMain.SetColumnSpan(this.txtBezeichnung, 6);
      this.txtBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFKapitalforderungenErfassung, "Bezeichnung", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      resources.ApplyResources(this.txtBezeichnung, "txtBezeichnung");
      this.markerProvider1.SetMandatory(this.txtBezeichnung, true);
      this.txtBezeichnung.Name = "txtBezeichnung";
      this.markerProvider1.SetNoteLinkText(this.txtBezeichnung, "");
      this.markerProvider1.SetNoteText(this.txtBezeichnung, "");
      this.txtBezeichnung.Validated += new System.EventHandler(this.TxtBezeichnungValidated);
      // 
      // txtNichtZinsen
      // 
      this.txtNichtZinsen.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Right;
      this.txtNichtZinsen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFKapitalforderungenErfassung, "NochNichtGutgeschriebeneZinsen", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
      resources.ApplyResources(this.txtNichtZinsen, "txtNichtZinsen");
      this.txtNichtZinsen.Name = "txtNichtZinsen";
      this.markerProvider1.SetNoteLinkText(this.txtNichtZinsen, "");
      this.markerProvider1.SetNoteText(this.txtNichtZinsen, "");
      // 
      // txtSteuerwertEingabe
      // 
      this.txtSteuerwertEingabe.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Right;
      this.txtSteuerwertEingabe.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFKapitalforderungenErfassung, "Steuerwert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
      resources.ApplyResources(this.txtSteuerwertEingabe, "txtSteuerwertEingabe");
      this.markerProvider1.SetMandatory(this.txtSteuerwertEingabe, true);
      this.txtSteuerwertEingabe.Name = "txtSteuerwertEingabe";
      this.markerProvider1.SetNoteLinkText(this.txtSteuerwertEingabe, "");
      this.markerProvider1.SetNoteText(this.txtSteuerwertEingabe, "");
      this.txtSteuerwertEingabe.Validated += new System.EventHandler(this.TxtSteuerwertValidated);
      // 
      // txtNennwert
      // 
      this.txtNennwert.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Right;
      this.txtNennwert.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFKapitalforderungenErfassung, "Verkehrswert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
      resources.ApplyResources(this.txtNennwert, "txtNennwert");
      this.markerProvider1.SetMandatory(this.txtNennwert, true);
      this.txtNennwert.Name = "txtNennwert";
      this.markerProvider1.SetNoteLinkText(this.txtNennwert, "");
      this.markerProvider1.SetNoteText(this.txtNennwert, "");
      this.txtNennwert.Validated += new System.EventHandler(this.TxtNennwertValidated);
      // 
      // btnBewertung
      // 
      resources.ApplyResources(this.btnBewertung, "btnBewertung");
      this.btnBewertung.Name = "btnBewertung";
      this.markerProvider1.SetNoteLinkText(this.btnBewertung, "");
      this.markerProvider1.SetNoteText(this.btnBewertung, "");
      this.btnBewertung.UseVisualStyleBackColor = true;
      // 
      // txtSteuerwertBerechnet
      // 
      this.txtSteuerwertBerechnet.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Right;
      this.txtSteuerwertBerechnet.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFKapitalforderungenErfassung, "SteuerwertBerechnet", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
      resources.ApplyResources(this.txtSteuerwertBerechnet, "txtSteuerwertBerechnet");
      this.txtSteuerwertBerechnet.Name = "txtSteuerwertBerechnet";
      this.markerProvider1.SetNoteLinkText(this.txtSteuerwertBerechnet, "");
      this.markerProvider1.SetNoteText(this.txtSteuerwertBerechnet, "");
      this.txtSteuerwertBerechnet.ReadOnly = true;
      // 
      // tlpMain
      // 
      this.tlpMain.BackColor = System.Drawing.SystemColors.Control;
      resources.ApplyResources(this.tlpMain, "tlpMain");
      this.tlpMain.Controls.Add(this.txtSteuerwertBerechnet, 4, 8);
      this.tlpMain.Controls.Add(this.lbSteuerwertBerechnet, 2, 8);
      this.tlpMain.Controls.Add(this.lbSteuerwert, 1, 7);
      this.tlpMain.Controls.Add(this.gbBerechnungsdaten, 1, 5);
      this.tlpMain.Controls.Add(this.gbAllgemein, 1, 1);
      this.tlpMain.Controls.Add(this.txtNichtZinsen, 4, 10);
      this.tlpMain.Controls.Add(this.txtSteuerwertEingabe, 4, 9);
      this.tlpMain.Controls.Add(this.txtNennwert, 4, 6);
      this.tlpMain.Controls.Add(this.cbArtDerForderung, 4, 4);
      this.tlpMain.Controls.Add(this.txtSchuldner, 4, 3);
      this.tlpMain.Controls.Add(this.lbSteuerwertEingabe, 2, 9);
      this.tlpMain.Controls.Add(this.lbNennwert, 1, 6);
      this.tlpMain.Controls.Add(this.lbArtDerForderung, 1, 4);
      this.tlpMain.Controls.Add(this.lbSchuldner, 1, 3);
      this.tlpMain.Controls.Add(this.lbBezeichnung, 1, 2);
      this.tlpMain.Controls.Add(this.btnBewertung, 6, 8);
      this.tlpMain.Controls.Add(this.txtBezeichnung, 4, 2);
      this.tlpMain.Controls.Add(this.lbNichtZinsen, 1, 10);
      this.tlpMain.Name = "tlpMain";
      // 
      // lbSteuerwertBerechnet
      // 
      resources.ApplyResources(this.lbSteuerwertBerechnet, "lbSteuerwertBerechnet");
      this.lbSteuerwertBerechnet.Name = "lbSteuerwertBerechnet";
      // 
      // lbSteuerwert
      // 
      this.tlpMain.SetColumnSpan(this.lbSteuerwert, 2);
      resources.ApplyResources(this.lbSteuerwert, "lbSteuerwert");
      this.lbSteuerwert.Name = "lbSteuerwert";
      // 
      // gbBerechnungsdaten
      // 
      this.tlpMain.SetColumnSpan(this.gbBerechnungsdaten, 8);
      resources.ApplyResources(this.gbBerechnungsdaten, "gbBerechnungsdaten");
      this.gbBerechnungsdaten.Name = "gbBerechnungsdaten";
      // 
      // gbAllgemein
      // 
      this.tlpMain.SetColumnSpan(this.gbAllgemein, 8);
      resources.ApplyResources(this.gbAllgemein, "gbAllgemein");
      this.gbAllgemein.Name = "gbAllgemein";
      // 
      // lbSteuerwertEingabe
      // 
      resources.ApplyResources(this.lbSteuerwertEingabe, "lbSteuerwertEingabe");
      this.lbSteuerwertEingabe.Name = "lbSteuerwertEingabe";
      // 
      // lbNennwert
      // 
      this.tlpMain.SetColumnSpan(this.lbNennwert, 2);
      resources.ApplyResources(this.lbNennwert, "lbNennwert");
      this.lbNennwert.Name = "lbNennwert";
      // 
      // lbArtDerForderung
      // 
      this.tlpMain.SetColumnSpan(this.lbArtDerForderung, 2);
      resources.ApplyResources(this.lbArtDerForderung, "lbArtDerForderung");
      this.lbArtDerForderung.Name = "lbArtDerForderung";
      // 
      // lbSchuldner
      // 
      this.tlpMain.SetColumnSpan(this.lbSchuldner, 2);
      resources.ApplyResources(this.lbSchuldner, "lbSchuldner");
      this.lbSchuldner.Name = "lbSchuldner";
      // 
      // lbBezeichnung
      // 
      this.tlpMain.SetColumnSpan(this.lbBezeichnung, 2);
      resources.ApplyResources(this.lbBezeichnung, "lbBezeichnung");
      this.lbBezeichnung.Name = "lbBezeichnung";
      // 
      // lbNichtZinsen
      // 
      this.tlpMain.SetColumnSpan(this.lbNichtZinsen, 2);
      resources.ApplyResources(this.lbNichtZinsen, "lbNichtZinsen");
      this.lbNichtZinsen.Name = "lbNichtZinsen";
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
      // infoProvider1
      // 
      this.infoProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
      this.infoProvider1.ContainerControl = this;
      resources.ApplyResources(this.infoProvider1, "infoProvider1");
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tlpMain);
      this.MinimumSize = new System.Drawing.Size(800, 330);
      this.Name = "EFKapitalforderungenErfassungView";
      ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFKapitalforderungenErfassung)).EndInit();
      this.tlpMain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.warningProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.infoProvider1)).EndInit();
      this.ResumeLayout(false);

    }

    private System.ComponentModel.IContainer components;
    private global::Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo1;
    private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpMain;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbSteuerwertEingabe;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbNennwert;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbArtDerForderung;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbSchuldner;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSchuldner;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtNichtZinsen;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSteuerwertEingabe;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtNennwert;
    private Torderel.Framework.Windows.Controls.ExtendedComboBox cbArtDerForderung;
    private System.Windows.Forms.Button btnBewertung;
    private System.Windows.Forms.Label lbNichtZinsen;
    private global::Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider markerProvider1;
    private System.Windows.Forms.BindingSource bindingSourceEFKapitalforderungenErfassung;
    private System.Windows.Forms.ErrorProvider errorProvider;
    private System.Windows.Forms.ErrorProvider warningProvider;
    private System.Windows.Forms.ErrorProvider infoProvider1;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbBezeichnung;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBezeichnung;
    private Torderel.Framework.Windows.Controls.ExtendedGroupBox gbAllgemein;
    private Torderel.Framework.Windows.Controls.ExtendedGroupBox gbBerechnungsdaten;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbSteuerwertBerechnet;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbSteuerwert;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSteuerwertBerechnet;
    private global::Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;

    #endregion
  }
}
