namespace Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH
{
  public partial class Beg13abVerwaltungsvermoegenView
  {

    #region Properties

    private Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanel cpUebrigesVerwaltungsVerm;
    private Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanel cpJungesUebrigesVerwaltungsVerm;
    private Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanel cpFinanzmittel;
    private Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanel cpJungeFinanzmittel;
    private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpJungeFinanzmittel;
    private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpUebrigesVerwaltungsVerm;
    private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpFinanzmittel;


    #region Übriges Verwaltungsvermögen

    private Torderel.Framework.Windows.Controls.ExtendedLabel lbAnteileAnKapGes;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbDrittenZurNutzungUeberlasseneGrundstuecke;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbKunstgegenstaende;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbWertpapiere;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbUebrigesVerwaltVermNachgeordneterGesellschaften;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde;

    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtDrittenZurNutzungUeberlasseneGrundstuecke;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtUebrigesVerwaltVermNachgeordneterGesellschaften;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtWertpapiere;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtKunstgegenstaende;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtAnteileAnKapGes;

    #endregion

    #region Junges übriges Verwaltungsvermögen

    private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpJungesUebrigesVerwaltungsVerm;      

    private Torderel.Framework.Windows.Controls.ExtendedLabel lbDrittenZurNutzungUeberlasseneGrundstueckeJueV;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbAnteileAnKapGesJueV;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbKunstgegenstaendeJueV;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbWertpapiereJueV;

    private Torderel.Framework.Windows.Controls.ExtendedLabel lbVerwaltVermNachgeordneterGesellschaftenJueV;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtDrittenZurNutzungUeberlasseneGrundstueckeJueV;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV;    
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtWertpapiereJueV;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtVerwaltVermNachgeordneterGesellschaftenJueV;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtKunstgegenstaendeJueV;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtAnteileAnKapGesJueV;
    #endregion

    #region Finanzmittel

    private Torderel.Framework.Windows.Controls.ExtendedLabel lbZahlungsmittel;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbFinanzmittelNachgeordneterGesellschaften;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbForderungenGegenueberNachgeordnetenGesellschaften;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtZahlungsmittel;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtForderungenGegenueberNachgeordnetenGesellschaften;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtFinanzmittelNachgeordneterGesellschaften;

    #endregion
    #region Junge Finanzmittel

    private Torderel.Framework.Windows.Controls.ExtendedLabel lbEingelegteFinanzmittelJuFm;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbJungeFinanzmittelNachgeordneterGesellschaftenJuFm;
    private Torderel.Framework.Windows.Controls.ExtendedLabel lbEntnommeneFinanzmittelJuFm;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtJungeFinanzmittelNachgeordneterGesellschaftenJuFm;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtEntnommeneFinanzmittelJuFm;
    private Torderel.Framework.Windows.Controls.ExtendedTextBox txtEingelegteFinanzmittelJuFm;    

    #endregion

    private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo1;
    #endregion

    #region Componentent Init

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.BindingSource bindingSourceBeg13abVerwaltungsvermoegen;
    private System.Windows.Forms.FlowLayoutPanel tlpMain;
    private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;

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
      this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
      this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
      this.tlpMain = new System.Windows.Forms.FlowLayoutPanel();
      this.cpUebrigesVerwaltungsVerm = new Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanel(225);
      this.tlpUebrigesVerwaltungsVerm = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
      this.txtUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.bindingSourceBeg13abVerwaltungsvermoegen = new System.Windows.Forms.BindingSource(this.components);
      this.txtUebrigesVerwaltVermNachgeordneterGesellschaften = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.txtWertpapiere = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.txtKunstgegenstaende = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.txtAnteileAnKapGes = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.txtDrittenZurNutzungUeberlasseneGrundstuecke = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.lbAnteileAnKapGes = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbDrittenZurNutzungUeberlasseneGrundstuecke = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbKunstgegenstaende = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbWertpapiere = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbUebrigesVerwaltVermNachgeordneterGesellschaften = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.cpJungesUebrigesVerwaltungsVerm = new Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanel(225);
      this.tlpJungesUebrigesVerwaltungsVerm = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
      this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.txtWertpapiereJueV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.txtVerwaltVermNachgeordneterGesellschaftenJueV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.txtKunstgegenstaendeJueV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.txtAnteileAnKapGesJueV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.txtDrittenZurNutzungUeberlasseneGrundstueckeJueV = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.lbDrittenZurNutzungUeberlasseneGrundstueckeJueV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbAnteileAnKapGesJueV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbKunstgegenstaendeJueV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbWertpapiereJueV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbVerwaltVermNachgeordneterGesellschaftenJueV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.cpFinanzmittel = new Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanel(165);
      this.tlpFinanzmittel = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
      this.txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.txtForderungenGegenueberNachgeordnetenGesellschaften = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.txtFinanzmittelNachgeordneterGesellschaften = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.txtZahlungsmittel = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.lbZahlungsmittel = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbFinanzmittelNachgeordneterGesellschaften = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbForderungenGegenueberNachgeordnetenGesellschaften = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.cpJungeFinanzmittel = new Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanel(130);
      this.tlpJungeFinanzmittel = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
      this.txtJungeFinanzmittelNachgeordneterGesellschaftenJuFm = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.txtEntnommeneFinanzmittelJuFm = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.txtEingelegteFinanzmittelJuFm = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
      this.lbEingelegteFinanzmittelJuFm = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbJungeFinanzmittelNachgeordneterGesellschaftenJuFm = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.lbEntnommeneFinanzmittelJuFm = new Torderel.Framework.Windows.Controls.ExtendedLabel();
      this.tlpMain.SuspendLayout();
      this.cpUebrigesVerwaltungsVerm.SuspendLayout();
      this.tlpUebrigesVerwaltungsVerm.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBeg13abVerwaltungsvermoegen)).BeginInit();
      this.cpJungesUebrigesVerwaltungsVerm.SuspendLayout();
      this.tlpJungesUebrigesVerwaltungsVerm.SuspendLayout();
      this.cpFinanzmittel.SuspendLayout();
      this.tlpFinanzmittel.SuspendLayout();
      this.cpJungeFinanzmittel.SuspendLayout();
      this.tlpJungeFinanzmittel.SuspendLayout();
      this.SuspendLayout();
      // 
      // windowSmartPartInfo1
      // 
      this.windowSmartPartInfo1.AcceptButton = null;
      this.windowSmartPartInfo1.CancelButton = null;
      this.windowSmartPartInfo1.Description = "";
      this.windowSmartPartInfo1.Title = "";
      this.infoProvider.Items.Add(this.windowSmartPartInfo1);
      // 
      // tlpMain
      // 
      this.tlpMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.tlpMain.BackColor = System.Drawing.SystemColors.Control;
      this.tlpMain.Controls.Add(this.cpUebrigesVerwaltungsVerm);
      this.tlpMain.Controls.Add(this.cpJungesUebrigesVerwaltungsVerm);
      this.tlpMain.Controls.Add(this.cpFinanzmittel);
      this.tlpMain.Controls.Add(this.cpJungeFinanzmittel);
      this.tlpMain.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.tlpMain.Location = new System.Drawing.Point(15, 15);
      this.tlpMain.Margin = new System.Windows.Forms.Padding(0);
      this.tlpMain.Name = "tlpMain";
      this.tlpMain.Size = new System.Drawing.Size(730, 813);
      this.tlpMain.TabIndex = 2;
      // 
      // cpUebrigesVerwaltungsVerm
      // 
      this.cpUebrigesVerwaltungsVerm.BackColor = System.Drawing.Color.Transparent;
      this.cpUebrigesVerwaltungsVerm.Caption = "Übriges Verwaltungsvermögen";
      this.cpUebrigesVerwaltungsVerm.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(206)))));
      this.cpUebrigesVerwaltungsVerm.CaptionGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(206)))));
      this.cpUebrigesVerwaltungsVerm.CaptionOutlineColor = System.Drawing.Color.Empty;
      this.cpUebrigesVerwaltungsVerm.Controls.Add(this.tlpUebrigesVerwaltungsVerm);
      this.cpUebrigesVerwaltungsVerm.CurveRadius = 1;
      this.cpUebrigesVerwaltungsVerm.ForeColor = System.Drawing.SystemColors.WindowText;
      this.cpUebrigesVerwaltungsVerm.ImageItems.ExtendedImageSet = null;
      this.cpUebrigesVerwaltungsVerm.Location = new System.Drawing.Point(0, 0);
      this.cpUebrigesVerwaltungsVerm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
      this.cpUebrigesVerwaltungsVerm.Name = "cpUebrigesVerwaltungsVerm";
      this.cpUebrigesVerwaltungsVerm.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(242)))), ((int)(((byte)(239)))));
      this.cpUebrigesVerwaltungsVerm.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(242)))), ((int)(((byte)(239)))));
      this.cpUebrigesVerwaltungsVerm.PanelStyle = Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanelStyle.Filled;
      this.cpUebrigesVerwaltungsVerm.Size = new System.Drawing.Size(730, 225);
      this.cpUebrigesVerwaltungsVerm.TabIndex = 0;
      this.cpUebrigesVerwaltungsVerm.TextColors.Background = System.Drawing.SystemColors.ControlText;
      this.cpUebrigesVerwaltungsVerm.TextColors.Foreground = System.Drawing.SystemColors.ControlText;
      this.cpUebrigesVerwaltungsVerm.TextHighlightColors.Background = System.Drawing.SystemColors.ControlText;
      this.cpUebrigesVerwaltungsVerm.TextHighlightColors.Foreground = System.Drawing.SystemColors.ControlText;
      this.cpUebrigesVerwaltungsVerm.VertAlignment = System.Drawing.StringAlignment.Center;
      // 
      // tlpUebrigesVerwaltungsVerm
      // 
      this.tlpUebrigesVerwaltungsVerm.ColumnCount = 3;
      this.tlpUebrigesVerwaltungsVerm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 550F));
      this.tlpUebrigesVerwaltungsVerm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tlpUebrigesVerwaltungsVerm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpUebrigesVerwaltungsVerm.Controls.Add(this.txtUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde, 2, 9);
      this.tlpUebrigesVerwaltungsVerm.Controls.Add(this.txtUebrigesVerwaltVermNachgeordneterGesellschaften, 2, 7);
      this.tlpUebrigesVerwaltungsVerm.Controls.Add(this.txtWertpapiere, 2, 6);
      this.tlpUebrigesVerwaltungsVerm.Controls.Add(this.txtKunstgegenstaende, 2, 4);
      this.tlpUebrigesVerwaltungsVerm.Controls.Add(this.txtAnteileAnKapGes, 2, 2);
      this.tlpUebrigesVerwaltungsVerm.Controls.Add(this.txtDrittenZurNutzungUeberlasseneGrundstuecke, 2, 0);
      this.tlpUebrigesVerwaltungsVerm.Controls.Add(this.lbAnteileAnKapGes, 0, 2);
      this.tlpUebrigesVerwaltungsVerm.Controls.Add(this.lbDrittenZurNutzungUeberlasseneGrundstuecke, 0, 0);
      this.tlpUebrigesVerwaltungsVerm.Controls.Add(this.lbKunstgegenstaende, 0, 4);
      this.tlpUebrigesVerwaltungsVerm.Controls.Add(this.lbWertpapiere, 0, 6);
      this.tlpUebrigesVerwaltungsVerm.Controls.Add(this.lbUebrigesVerwaltVermNachgeordneterGesellschaften, 0, 7);
      this.tlpUebrigesVerwaltungsVerm.Controls.Add(this.lbUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde, 0, 9);
      this.tlpUebrigesVerwaltungsVerm.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpUebrigesVerwaltungsVerm.Location = new System.Drawing.Point(2, 22);
      this.tlpUebrigesVerwaltungsVerm.Margin = new System.Windows.Forms.Padding(0);
      this.tlpUebrigesVerwaltungsVerm.Name = "tlpUebrigesVerwaltungsVerm";
      this.tlpUebrigesVerwaltungsVerm.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.tlpUebrigesVerwaltungsVerm.RowCount = 10;
      this.tlpUebrigesVerwaltungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpUebrigesVerwaltungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tlpUebrigesVerwaltungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpUebrigesVerwaltungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tlpUebrigesVerwaltungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpUebrigesVerwaltungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tlpUebrigesVerwaltungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpUebrigesVerwaltungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpUebrigesVerwaltungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tlpUebrigesVerwaltungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpUebrigesVerwaltungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpUebrigesVerwaltungsVerm.Size = new System.Drawing.Size(726, 201);
      this.tlpUebrigesVerwaltungsVerm.TabIndex = 0;
      // 
      // txtUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde
      // 
      this.txtUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
      this.txtUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abVerwaltungsvermoegen, "UebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
      this.txtUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde.Location = new System.Drawing.Point(560, 125);
      this.txtUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde.Margin = new System.Windows.Forms.Padding(0);
      this.txtUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde.MaximumSize = new System.Drawing.Size(100, 0);
      this.txtUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde.MinimumSize = new System.Drawing.Size(50, 0);
      this.txtUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde.Name = "txtUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde";
      this.txtUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde.Size = new System.Drawing.Size(100, 22);
      this.txtUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde.TabIndex = 5;
      // 
      // bindingSourceBeg13abVerwaltungsvermoegen
      // 
      this.bindingSourceBeg13abVerwaltungsvermoegen.DataSource = typeof(Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH.Beg13abController);
      // 
      // txtUebrigesVerwaltVermNachgeordneterGesellschaften
      // 
      this.txtUebrigesVerwaltVermNachgeordneterGesellschaften.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
      this.txtUebrigesVerwaltVermNachgeordneterGesellschaften.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abVerwaltungsvermoegen, "UebrigesVerwaltVermNachgeordneterGesellschaften", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
      this.txtUebrigesVerwaltVermNachgeordneterGesellschaften.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtUebrigesVerwaltVermNachgeordneterGesellschaften.Location = new System.Drawing.Point(560, 102);
      this.txtUebrigesVerwaltVermNachgeordneterGesellschaften.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.txtUebrigesVerwaltVermNachgeordneterGesellschaften.MaximumSize = new System.Drawing.Size(100, 0);
      this.txtUebrigesVerwaltVermNachgeordneterGesellschaften.MinimumSize = new System.Drawing.Size(50, 0);
      this.txtUebrigesVerwaltVermNachgeordneterGesellschaften.Name = "txtUebrigesVerwaltVermNachgeordneterGesellschaften";
      this.txtUebrigesVerwaltVermNachgeordneterGesellschaften.Size = new System.Drawing.Size(100, 22);
      this.txtUebrigesVerwaltVermNachgeordneterGesellschaften.TabIndex = 4;
      // 
      // txtWertpapiere
      // 
      this.txtWertpapiere.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
      this.txtWertpapiere.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abVerwaltungsvermoegen, "Wertpapiere", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
      this.txtWertpapiere.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtWertpapiere.Location = new System.Drawing.Point(560, 79);
      this.txtWertpapiere.Margin = new System.Windows.Forms.Padding(0);
      this.txtWertpapiere.MaximumSize = new System.Drawing.Size(100, 0);
      this.txtWertpapiere.MinimumSize = new System.Drawing.Size(50, 0);
      this.txtWertpapiere.Name = "txtWertpapiere";
      this.txtWertpapiere.Size = new System.Drawing.Size(100, 22);
      this.txtWertpapiere.TabIndex = 3;
      // 
      // txtKunstgegenstaende
      // 
      this.txtKunstgegenstaende.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
      this.txtKunstgegenstaende.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abVerwaltungsvermoegen, "Kunstgegenstaende", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
      this.txtKunstgegenstaende.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtKunstgegenstaende.Location = new System.Drawing.Point(560, 56);
      this.txtKunstgegenstaende.Margin = new System.Windows.Forms.Padding(0);
      this.txtKunstgegenstaende.MaximumSize = new System.Drawing.Size(100, 0);
      this.txtKunstgegenstaende.MinimumSize = new System.Drawing.Size(50, 0);
      this.txtKunstgegenstaende.Name = "txtKunstgegenstaende";
      this.txtKunstgegenstaende.Size = new System.Drawing.Size(100, 22);
      this.txtKunstgegenstaende.TabIndex = 2;
      // 
      // txtAnteileAnKapGes
      // 
      this.txtAnteileAnKapGes.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
      this.txtAnteileAnKapGes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abVerwaltungsvermoegen, "AnteileAnKapGes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
      this.txtAnteileAnKapGes.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtAnteileAnKapGes.Location = new System.Drawing.Point(560, 33);
      this.txtAnteileAnKapGes.Margin = new System.Windows.Forms.Padding(0);
      this.txtAnteileAnKapGes.MaximumSize = new System.Drawing.Size(100, 0);
      this.txtAnteileAnKapGes.MinimumSize = new System.Drawing.Size(50, 0);
      this.txtAnteileAnKapGes.Name = "txtAnteileAnKapGes";
      this.txtAnteileAnKapGes.Size = new System.Drawing.Size(100, 22);
      this.txtAnteileAnKapGes.TabIndex = 1;
      // 
      // txtDrittenZurNutzungUeberlasseneGrundstuecke
      // 
      this.txtDrittenZurNutzungUeberlasseneGrundstuecke.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
      this.txtDrittenZurNutzungUeberlasseneGrundstuecke.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abVerwaltungsvermoegen, "DrittenZurNutzungUeberlasseneGrundstuecke", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
      this.txtDrittenZurNutzungUeberlasseneGrundstuecke.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtDrittenZurNutzungUeberlasseneGrundstuecke.Location = new System.Drawing.Point(560, 10);
      this.txtDrittenZurNutzungUeberlasseneGrundstuecke.Margin = new System.Windows.Forms.Padding(0);
      this.txtDrittenZurNutzungUeberlasseneGrundstuecke.MaximumSize = new System.Drawing.Size(100, 0);
      this.txtDrittenZurNutzungUeberlasseneGrundstuecke.MinimumSize = new System.Drawing.Size(50, 0);
      this.txtDrittenZurNutzungUeberlasseneGrundstuecke.Name = "txtDrittenZurNutzungUeberlasseneGrundstuecke";
      this.txtDrittenZurNutzungUeberlasseneGrundstuecke.Size = new System.Drawing.Size(100, 22);
      this.txtDrittenZurNutzungUeberlasseneGrundstuecke.TabIndex = 0;
      // 
      // lbAnteileAnKapGes
      // 
      this.lbAnteileAnKapGes.AutoSize = true;
      this.lbAnteileAnKapGes.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lbAnteileAnKapGes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
      this.lbAnteileAnKapGes.Location = new System.Drawing.Point(3, 33);
      this.lbAnteileAnKapGes.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.lbAnteileAnKapGes.Name = "lbAnteileAnKapGes";
      this.lbAnteileAnKapGes.Size = new System.Drawing.Size(299, 13);
      this.lbAnteileAnKapGes.TabIndex = 1;
      this.lbAnteileAnKapGes.Text = "Anteile an Kapitalgesellschaften von 25 Prozent oder weniger:";
      this.lbAnteileAnKapGes.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
      // 
      // lbDrittenZurNutzungUeberlasseneGrundstuecke
      // 
      this.lbDrittenZurNutzungUeberlasseneGrundstuecke.AutoSize = true;
      this.lbDrittenZurNutzungUeberlasseneGrundstuecke.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lbDrittenZurNutzungUeberlasseneGrundstuecke.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
      this.lbDrittenZurNutzungUeberlasseneGrundstuecke.Location = new System.Drawing.Point(3, 10);
      this.lbDrittenZurNutzungUeberlasseneGrundstuecke.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.lbDrittenZurNutzungUeberlasseneGrundstuecke.Name = "lbDrittenZurNutzungUeberlasseneGrundstuecke";
      this.lbDrittenZurNutzungUeberlasseneGrundstuecke.Size = new System.Drawing.Size(504, 13);
      this.lbDrittenZurNutzungUeberlasseneGrundstuecke.TabIndex = 0;
      this.lbDrittenZurNutzungUeberlasseneGrundstuecke.Text = "Dritten zur Nutzung überlassene Grundstücke, Grundstücksteile, grundstücksgleiche " +
    "Rechte und Bauten:";
      this.lbDrittenZurNutzungUeberlasseneGrundstuecke.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
      // 
      // lbKunstgegenstaende
      // 
      this.lbKunstgegenstaende.AutoSize = true;
      this.lbKunstgegenstaende.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lbKunstgegenstaende.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
      this.lbKunstgegenstaende.Location = new System.Drawing.Point(3, 56);
      this.lbKunstgegenstaende.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.lbKunstgegenstaende.Name = "lbKunstgegenstaende";
      this.lbKunstgegenstaende.Size = new System.Drawing.Size(323, 13);
      this.lbKunstgegenstaende.TabIndex = 2;
      this.lbKunstgegenstaende.Text = "Kunstgegenstände, Gegenstände der privaten Lebensführung u.ä.:";
      this.lbKunstgegenstaende.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
      // 
      // lbWertpapiere
      // 
      this.lbWertpapiere.AutoSize = true;
      this.lbWertpapiere.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lbWertpapiere.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
      this.lbWertpapiere.Location = new System.Drawing.Point(3, 79);
      this.lbWertpapiere.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.lbWertpapiere.Name = "lbWertpapiere";
      this.lbWertpapiere.Size = new System.Drawing.Size(201, 13);
      this.lbWertpapiere.TabIndex = 3;
      this.lbWertpapiere.Text = "Wertpapiere, vergleichbare Forderungen:";
      this.lbWertpapiere.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
      // 
      // lbUebrigesVerwaltVermNachgeordneterGesellschaften
      // 
      this.lbUebrigesVerwaltVermNachgeordneterGesellschaften.AutoSize = true;
      this.lbUebrigesVerwaltVermNachgeordneterGesellschaften.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lbUebrigesVerwaltVermNachgeordneterGesellschaften.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
      this.lbUebrigesVerwaltVermNachgeordneterGesellschaften.Location = new System.Drawing.Point(3, 102);
      this.lbUebrigesVerwaltVermNachgeordneterGesellschaften.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
      this.lbUebrigesVerwaltVermNachgeordneterGesellschaften.Name = "lbUebrigesVerwaltVermNachgeordneterGesellschaften";
      this.lbUebrigesVerwaltVermNachgeordneterGesellschaften.Size = new System.Drawing.Size(314, 13);
      this.lbUebrigesVerwaltVermNachgeordneterGesellschaften.TabIndex = 4;
      this.lbUebrigesVerwaltVermNachgeordneterGesellschaften.Text = "Anteiliges Verwaltungsvermögen nachgeordneter Gesellschaften:";
      this.lbUebrigesVerwaltVermNachgeordneterGesellschaften.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
      // 
      // lbUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde
      // 
      this.lbUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde.AutoSize = true;
      this.lbUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lbUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
      this.lbUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde.Location = new System.Drawing.Point(3, 125);
      this.lbUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.lbUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde.Name = "lbUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde";
      this.lbUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde.Size = new System.Drawing.Size(411, 13);
      this.lbUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde.TabIndex = 5;
      this.lbUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde.Text = "Verwaltungsvermögen, das innerhalb von zwei Jahren ab dem Stichtag investiert wir" +
    "d:";
      this.lbUebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
      // 
      // cpJungesUebrigesVerwaltungsVerm
      // 
      this.cpJungesUebrigesVerwaltungsVerm.BackColor = System.Drawing.Color.Transparent;
      this.cpJungesUebrigesVerwaltungsVerm.Caption = "Junges übriges Verwaltungsvermögen";
      this.cpJungesUebrigesVerwaltungsVerm.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(206)))));
      this.cpJungesUebrigesVerwaltungsVerm.CaptionGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(206)))));
      this.cpJungesUebrigesVerwaltungsVerm.Controls.Add(this.tlpJungesUebrigesVerwaltungsVerm);
      this.cpJungesUebrigesVerwaltungsVerm.CurveRadius = 1;
      this.cpJungesUebrigesVerwaltungsVerm.ForeColor = System.Drawing.SystemColors.WindowText;
      this.cpJungesUebrigesVerwaltungsVerm.ImageItems.ExtendedImageSet = null;
      this.cpJungesUebrigesVerwaltungsVerm.Location = new System.Drawing.Point(0, 240);
      this.cpJungesUebrigesVerwaltungsVerm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
      this.cpJungesUebrigesVerwaltungsVerm.Name = "cpJungesUebrigesVerwaltungsVerm";
      this.cpJungesUebrigesVerwaltungsVerm.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(242)))), ((int)(((byte)(239)))));
      this.cpJungesUebrigesVerwaltungsVerm.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(242)))), ((int)(((byte)(239)))));
      this.cpJungesUebrigesVerwaltungsVerm.PanelStyle = Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanelStyle.Filled;
      this.cpJungesUebrigesVerwaltungsVerm.Size = new System.Drawing.Size(730, 225);
      this.cpJungesUebrigesVerwaltungsVerm.TabIndex = 1;
      this.cpJungesUebrigesVerwaltungsVerm.TextColors.Background = System.Drawing.SystemColors.ControlText;
      this.cpJungesUebrigesVerwaltungsVerm.TextColors.Foreground = System.Drawing.SystemColors.ControlText;
      this.cpJungesUebrigesVerwaltungsVerm.TextHighlightColors.Background = System.Drawing.SystemColors.ControlText;
      this.cpJungesUebrigesVerwaltungsVerm.TextHighlightColors.Foreground = System.Drawing.SystemColors.ControlText;
      this.cpJungesUebrigesVerwaltungsVerm.VertAlignment = System.Drawing.StringAlignment.Center;
      // 
      // tlpJungesUebrigesVerwaltungsVerm
      // 
      this.tlpJungesUebrigesVerwaltungsVerm.ColumnCount = 3;
      this.tlpJungesUebrigesVerwaltungsVerm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 550F));
      this.tlpJungesUebrigesVerwaltungsVerm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tlpJungesUebrigesVerwaltungsVerm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpJungesUebrigesVerwaltungsVerm.Controls.Add(this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV, 2, 9);
      this.tlpJungesUebrigesVerwaltungsVerm.Controls.Add(this.txtWertpapiereJueV, 2, 6);
      this.tlpJungesUebrigesVerwaltungsVerm.Controls.Add(this.txtVerwaltVermNachgeordneterGesellschaftenJueV, 2, 7);
      this.tlpJungesUebrigesVerwaltungsVerm.Controls.Add(this.txtKunstgegenstaendeJueV, 2, 4);
      this.tlpJungesUebrigesVerwaltungsVerm.Controls.Add(this.txtAnteileAnKapGesJueV, 2, 2);
      this.tlpJungesUebrigesVerwaltungsVerm.Controls.Add(this.txtDrittenZurNutzungUeberlasseneGrundstueckeJueV, 2, 0);
      this.tlpJungesUebrigesVerwaltungsVerm.Controls.Add(this.lbDrittenZurNutzungUeberlasseneGrundstueckeJueV, 0, 0);
      this.tlpJungesUebrigesVerwaltungsVerm.Controls.Add(this.lbAnteileAnKapGesJueV, 0, 2);
      this.tlpJungesUebrigesVerwaltungsVerm.Controls.Add(this.lbKunstgegenstaendeJueV, 0, 4);
      this.tlpJungesUebrigesVerwaltungsVerm.Controls.Add(this.lbWertpapiereJueV, 0, 6);
      this.tlpJungesUebrigesVerwaltungsVerm.Controls.Add(this.lbVerwaltVermNachgeordneterGesellschaftenJueV, 0, 7);
      this.tlpJungesUebrigesVerwaltungsVerm.Controls.Add(this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV, 0, 9);
      this.tlpJungesUebrigesVerwaltungsVerm.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpJungesUebrigesVerwaltungsVerm.Location = new System.Drawing.Point(2, 22);
      this.tlpJungesUebrigesVerwaltungsVerm.Margin = new System.Windows.Forms.Padding(0);
      this.tlpJungesUebrigesVerwaltungsVerm.Name = "tlpJungesUebrigesVerwaltungsVerm";
      this.tlpJungesUebrigesVerwaltungsVerm.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.tlpJungesUebrigesVerwaltungsVerm.RowCount = 10;
      this.tlpJungesUebrigesVerwaltungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpJungesUebrigesVerwaltungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tlpJungesUebrigesVerwaltungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpJungesUebrigesVerwaltungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tlpJungesUebrigesVerwaltungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpJungesUebrigesVerwaltungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tlpJungesUebrigesVerwaltungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpJungesUebrigesVerwaltungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpJungesUebrigesVerwaltungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tlpJungesUebrigesVerwaltungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpJungesUebrigesVerwaltungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpJungesUebrigesVerwaltungsVerm.Size = new System.Drawing.Size(726, 201);
      this.tlpJungesUebrigesVerwaltungsVerm.TabIndex = 0;
      // 
      // txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV
      // 
      this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
      this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abVerwaltungsvermoegen, "VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
      this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV.Location = new System.Drawing.Point(560, 125);
      this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV.Margin = new System.Windows.Forms.Padding(0);
      this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV.MaximumSize = new System.Drawing.Size(100, 0);
      this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV.MinimumSize = new System.Drawing.Size(50, 0);
      this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV.Name = "txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV";
      this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV.Size = new System.Drawing.Size(100, 22);
      this.txtVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV.TabIndex = 5;
      // 
      // txtWertpapiereJueV
      // 
      this.txtWertpapiereJueV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
      this.txtWertpapiereJueV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abVerwaltungsvermoegen, "WertpapiereJueV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
      this.txtWertpapiereJueV.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtWertpapiereJueV.Location = new System.Drawing.Point(560, 79);
      this.txtWertpapiereJueV.Margin = new System.Windows.Forms.Padding(0);
      this.txtWertpapiereJueV.MaximumSize = new System.Drawing.Size(100, 0);
      this.txtWertpapiereJueV.MinimumSize = new System.Drawing.Size(50, 0);
      this.txtWertpapiereJueV.Name = "txtWertpapiereJueV";
      this.txtWertpapiereJueV.Size = new System.Drawing.Size(100, 22);
      this.txtWertpapiereJueV.TabIndex = 3;
      // 
      // txtVerwaltVermNachgeordneterGesellschaftenJueV
      // 
      this.txtVerwaltVermNachgeordneterGesellschaftenJueV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
      this.txtVerwaltVermNachgeordneterGesellschaftenJueV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abVerwaltungsvermoegen, "VerwaltVermNachgeordneterGesellschaftenJueV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
      this.txtVerwaltVermNachgeordneterGesellschaftenJueV.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtVerwaltVermNachgeordneterGesellschaftenJueV.Location = new System.Drawing.Point(560, 102);
      this.txtVerwaltVermNachgeordneterGesellschaftenJueV.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.txtVerwaltVermNachgeordneterGesellschaftenJueV.MaximumSize = new System.Drawing.Size(100, 0);
      this.txtVerwaltVermNachgeordneterGesellschaftenJueV.MinimumSize = new System.Drawing.Size(50, 0);
      this.txtVerwaltVermNachgeordneterGesellschaftenJueV.Name = "txtVerwaltVermNachgeordneterGesellschaftenJueV";
      this.txtVerwaltVermNachgeordneterGesellschaftenJueV.Size = new System.Drawing.Size(100, 22);
      this.txtVerwaltVermNachgeordneterGesellschaftenJueV.TabIndex = 4;
      // 
      // txtKunstgegenstaendeJueV
      // 
      this.txtKunstgegenstaendeJueV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
      this.txtKunstgegenstaendeJueV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abVerwaltungsvermoegen, "KunstgegenstaendeJueV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
      this.txtKunstgegenstaendeJueV.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtKunstgegenstaendeJueV.Location = new System.Drawing.Point(560, 56);
      this.txtKunstgegenstaendeJueV.Margin = new System.Windows.Forms.Padding(0);
      this.txtKunstgegenstaendeJueV.MaximumSize = new System.Drawing.Size(100, 0);
      this.txtKunstgegenstaendeJueV.MinimumSize = new System.Drawing.Size(50, 0);
      this.txtKunstgegenstaendeJueV.Name = "txtKunstgegenstaendeJueV";
      this.txtKunstgegenstaendeJueV.Size = new System.Drawing.Size(100, 22);
      this.txtKunstgegenstaendeJueV.TabIndex = 2;
      // 
      // txtAnteileAnKapGesJueV
      // 
      this.txtAnteileAnKapGesJueV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
      this.txtAnteileAnKapGesJueV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abVerwaltungsvermoegen, "AnteileAnKapGesJueV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
      this.txtAnteileAnKapGesJueV.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtAnteileAnKapGesJueV.Location = new System.Drawing.Point(560, 33);
      this.txtAnteileAnKapGesJueV.Margin = new System.Windows.Forms.Padding(0);
      this.txtAnteileAnKapGesJueV.MaximumSize = new System.Drawing.Size(100, 0);
      this.txtAnteileAnKapGesJueV.MinimumSize = new System.Drawing.Size(50, 0);
      this.txtAnteileAnKapGesJueV.Name = "txtAnteileAnKapGesJueV";
      this.txtAnteileAnKapGesJueV.Size = new System.Drawing.Size(100, 22);
      this.txtAnteileAnKapGesJueV.TabIndex = 1;
      // 
      // txtDrittenZurNutzungUeberlasseneGrundstueckeJueV
      // 
      this.txtDrittenZurNutzungUeberlasseneGrundstueckeJueV.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
      this.txtDrittenZurNutzungUeberlasseneGrundstueckeJueV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abVerwaltungsvermoegen, "DrittenZurNutzungUeberlasseneGrundstueckeJueV", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
      this.txtDrittenZurNutzungUeberlasseneGrundstueckeJueV.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtDrittenZurNutzungUeberlasseneGrundstueckeJueV.Location = new System.Drawing.Point(560, 10);
      this.txtDrittenZurNutzungUeberlasseneGrundstueckeJueV.Margin = new System.Windows.Forms.Padding(0);
      this.txtDrittenZurNutzungUeberlasseneGrundstueckeJueV.MaximumSize = new System.Drawing.Size(100, 0);
      this.txtDrittenZurNutzungUeberlasseneGrundstueckeJueV.MinimumSize = new System.Drawing.Size(50, 0);
      this.txtDrittenZurNutzungUeberlasseneGrundstueckeJueV.Name = "txtDrittenZurNutzungUeberlasseneGrundstueckeJueV";
      this.txtDrittenZurNutzungUeberlasseneGrundstueckeJueV.Size = new System.Drawing.Size(100, 22);
      this.txtDrittenZurNutzungUeberlasseneGrundstueckeJueV.TabIndex = 0;
      // 
      // lbDrittenZurNutzungUeberlasseneGrundstueckeJueV
      // 
      this.lbDrittenZurNutzungUeberlasseneGrundstueckeJueV.AutoSize = true;
      this.lbDrittenZurNutzungUeberlasseneGrundstueckeJueV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
      this.lbDrittenZurNutzungUeberlasseneGrundstueckeJueV.Location = new System.Drawing.Point(3, 10);
      this.lbDrittenZurNutzungUeberlasseneGrundstueckeJueV.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.lbDrittenZurNutzungUeberlasseneGrundstueckeJueV.Name = "lbDrittenZurNutzungUeberlasseneGrundstueckeJueV";
      this.lbDrittenZurNutzungUeberlasseneGrundstueckeJueV.Size = new System.Drawing.Size(504, 13);
      this.lbDrittenZurNutzungUeberlasseneGrundstueckeJueV.TabIndex = 0;
      this.lbDrittenZurNutzungUeberlasseneGrundstueckeJueV.Text = "Dritten zur Nutzung überlassene Grundstücke, Grundstücksteile, grundstücksgleiche" +
    " Rechte und Bauten:";
      this.lbDrittenZurNutzungUeberlasseneGrundstueckeJueV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
      // 
      // lbAnteileAnKapGesJueV
      // 
      this.lbAnteileAnKapGesJueV.AutoSize = true;
      this.lbAnteileAnKapGesJueV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
      this.lbAnteileAnKapGesJueV.Location = new System.Drawing.Point(3, 33);
      this.lbAnteileAnKapGesJueV.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.lbAnteileAnKapGesJueV.Name = "lbAnteileAnKapGesJueV";
      this.lbAnteileAnKapGesJueV.Size = new System.Drawing.Size(296, 13);
      this.lbAnteileAnKapGesJueV.TabIndex = 1;
      this.lbAnteileAnKapGesJueV.Text = "Anteile an Kapitalgesellschaften von 25 Prozent und weniger:";
      this.lbAnteileAnKapGesJueV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
      // 
      // lbKunstgegenstaendeJueV
      // 
      this.lbKunstgegenstaendeJueV.AutoSize = true;
      this.lbKunstgegenstaendeJueV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
      this.lbKunstgegenstaendeJueV.Location = new System.Drawing.Point(3, 56);
      this.lbKunstgegenstaendeJueV.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.lbKunstgegenstaendeJueV.Name = "lbKunstgegenstaendeJueV";
      this.lbKunstgegenstaendeJueV.Size = new System.Drawing.Size(323, 13);
      this.lbKunstgegenstaendeJueV.TabIndex = 2;
      this.lbKunstgegenstaendeJueV.Text = "Kunstgegenstände, Gegenstände der privaten Lebensführung u.ä.:";
      this.lbKunstgegenstaendeJueV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
      // 
      // lbWertpapiereJueV
      // 
      this.lbWertpapiereJueV.AutoSize = true;
      this.lbWertpapiereJueV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
      this.lbWertpapiereJueV.Location = new System.Drawing.Point(3, 79);
      this.lbWertpapiereJueV.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.lbWertpapiereJueV.Name = "lbWertpapiereJueV";
      this.lbWertpapiereJueV.Size = new System.Drawing.Size(201, 13);
      this.lbWertpapiereJueV.TabIndex = 3;
      this.lbWertpapiereJueV.Text = "Wertpapiere, vergleichbare Forderungen:";
      this.lbWertpapiereJueV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
      // 
      // lbVerwaltVermNachgeordneterGesellschaftenJueV
      // 
      this.lbVerwaltVermNachgeordneterGesellschaftenJueV.AutoSize = true;
      this.lbVerwaltVermNachgeordneterGesellschaftenJueV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
      this.lbVerwaltVermNachgeordneterGesellschaftenJueV.Location = new System.Drawing.Point(3, 102);
      this.lbVerwaltVermNachgeordneterGesellschaftenJueV.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
      this.lbVerwaltVermNachgeordneterGesellschaftenJueV.Name = "lbVerwaltVermNachgeordneterGesellschaftenJueV";
      this.lbVerwaltVermNachgeordneterGesellschaftenJueV.Size = new System.Drawing.Size(385, 13);
      this.lbVerwaltVermNachgeordneterGesellschaftenJueV.TabIndex = 4;
      this.lbVerwaltVermNachgeordneterGesellschaftenJueV.Text = "Anteiliges junges übriges Verwaltungsvermögen nachgeordneter Gesellschaften:";
      this.lbVerwaltVermNachgeordneterGesellschaftenJueV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
      // 
      // lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV
      // 
      this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV.AutoSize = true;
      this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
      this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV.Location = new System.Drawing.Point(3, 125);
      this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV.Name = "lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV";
      this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV.Size = new System.Drawing.Size(411, 13);
      this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV.TabIndex = 5;
      this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV.Text = "Verwaltungsvermögen, das innerhalb von zwei Jahren ab dem Stichtag investiert wir" +
    "d:";
      this.lbVerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
      // 
      // cpFinanzmittel
      // 
      this.cpFinanzmittel.BackColor = System.Drawing.Color.Transparent;
      this.cpFinanzmittel.Caption = "Finanzmittel";
      this.cpFinanzmittel.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(206)))));
      this.cpFinanzmittel.CaptionGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(206)))));
      this.cpFinanzmittel.Controls.Add(this.tlpFinanzmittel);
      this.cpFinanzmittel.CurveRadius = 1;
      this.cpFinanzmittel.ForeColor = System.Drawing.SystemColors.WindowText;
      this.cpFinanzmittel.ImageItems.ExtendedImageSet = null;
      this.cpFinanzmittel.Location = new System.Drawing.Point(0, 480);
      this.cpFinanzmittel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
      this.cpFinanzmittel.Name = "cpFinanzmittel";
      this.cpFinanzmittel.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(242)))), ((int)(((byte)(239)))));
      this.cpFinanzmittel.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(242)))), ((int)(((byte)(239)))));
      this.cpFinanzmittel.PanelStyle = Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanelStyle.Filled;
      this.cpFinanzmittel.Size = new System.Drawing.Size(730, 165);
      this.cpFinanzmittel.TabIndex = 2;
      this.cpFinanzmittel.TextColors.Background = System.Drawing.SystemColors.ControlText;
      this.cpFinanzmittel.TextColors.Foreground = System.Drawing.SystemColors.ControlText;
      this.cpFinanzmittel.TextHighlightColors.Background = System.Drawing.SystemColors.ControlText;
      this.cpFinanzmittel.TextHighlightColors.Foreground = System.Drawing.SystemColors.ControlText;
      this.cpFinanzmittel.VertAlignment = System.Drawing.StringAlignment.Center;
      // 
      // tlpFinanzmittel
      // 
      this.tlpFinanzmittel.ColumnCount = 3;
      this.tlpFinanzmittel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 550F));
      this.tlpFinanzmittel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tlpFinanzmittel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpFinanzmittel.Controls.Add(this.txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden, 2, 4);
      this.tlpFinanzmittel.Controls.Add(this.txtForderungenGegenueberNachgeordnetenGesellschaften, 2, 2);
      this.tlpFinanzmittel.Controls.Add(this.txtFinanzmittelNachgeordneterGesellschaften, 2, 1);
      this.tlpFinanzmittel.Controls.Add(this.txtZahlungsmittel, 2, 0);
      this.tlpFinanzmittel.Controls.Add(this.lbZahlungsmittel, 0, 0);
      this.tlpFinanzmittel.Controls.Add(this.lbFinanzmittelNachgeordneterGesellschaften, 0, 1);
      this.tlpFinanzmittel.Controls.Add(this.lbForderungenGegenueberNachgeordnetenGesellschaften, 0, 2);
      this.tlpFinanzmittel.Controls.Add(this.lbFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden, 0, 4);
      this.tlpFinanzmittel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpFinanzmittel.Location = new System.Drawing.Point(2, 22);
      this.tlpFinanzmittel.Margin = new System.Windows.Forms.Padding(0);
      this.tlpFinanzmittel.Name = "tlpFinanzmittel";
      this.tlpFinanzmittel.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.tlpFinanzmittel.RowCount = 5;
      this.tlpFinanzmittel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpFinanzmittel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpFinanzmittel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpFinanzmittel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tlpFinanzmittel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpFinanzmittel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpFinanzmittel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpFinanzmittel.Size = new System.Drawing.Size(726, 141);
      this.tlpFinanzmittel.TabIndex = 0;
      // 
      // txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden
      // 
      this.txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
      this.txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abVerwaltungsvermoegen, "FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
      this.txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden.Location = new System.Drawing.Point(560, 79);
      this.txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden.Margin = new System.Windows.Forms.Padding(0);
      this.txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden.MaximumSize = new System.Drawing.Size(100, 0);
      this.txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden.MinimumSize = new System.Drawing.Size(50, 0);
      this.txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden.Name = "txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden";
      this.txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden.Size = new System.Drawing.Size(100, 22);
      this.txtFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden.TabIndex = 3;
      // 
      // txtForderungenGegenueberNachgeordnetenGesellschaften
      // 
      this.txtForderungenGegenueberNachgeordnetenGesellschaften.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
      this.txtForderungenGegenueberNachgeordnetenGesellschaften.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abVerwaltungsvermoegen, "ForderungenGegenueberNachgeordnetenGesellschaften", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
      this.txtForderungenGegenueberNachgeordnetenGesellschaften.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtForderungenGegenueberNachgeordnetenGesellschaften.Location = new System.Drawing.Point(560, 56);
      this.txtForderungenGegenueberNachgeordnetenGesellschaften.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.txtForderungenGegenueberNachgeordnetenGesellschaften.MaximumSize = new System.Drawing.Size(100, 0);
      this.txtForderungenGegenueberNachgeordnetenGesellschaften.MinimumSize = new System.Drawing.Size(50, 0);
      this.txtForderungenGegenueberNachgeordnetenGesellschaften.Name = "txtForderungenGegenueberNachgeordnetenGesellschaften";
      this.txtForderungenGegenueberNachgeordnetenGesellschaften.Size = new System.Drawing.Size(100, 22);
      this.txtForderungenGegenueberNachgeordnetenGesellschaften.TabIndex = 2;
      // 
      // txtFinanzmittelNachgeordneterGesellschaften
      // 
      this.txtFinanzmittelNachgeordneterGesellschaften.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
      this.txtFinanzmittelNachgeordneterGesellschaften.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abVerwaltungsvermoegen, "FinanzmittelNachgeordneterGesellschaften", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
      this.txtFinanzmittelNachgeordneterGesellschaften.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtFinanzmittelNachgeordneterGesellschaften.Location = new System.Drawing.Point(560, 33);
      this.txtFinanzmittelNachgeordneterGesellschaften.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.txtFinanzmittelNachgeordneterGesellschaften.MaximumSize = new System.Drawing.Size(100, 0);
      this.txtFinanzmittelNachgeordneterGesellschaften.MinimumSize = new System.Drawing.Size(50, 0);
      this.txtFinanzmittelNachgeordneterGesellschaften.Name = "txtFinanzmittelNachgeordneterGesellschaften";
      this.txtFinanzmittelNachgeordneterGesellschaften.Size = new System.Drawing.Size(100, 22);
      this.txtFinanzmittelNachgeordneterGesellschaften.TabIndex = 1;
      // 
      // txtZahlungsmittel
      // 
      this.txtZahlungsmittel.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
      this.txtZahlungsmittel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abVerwaltungsvermoegen, "Zahlungsmittel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
      this.txtZahlungsmittel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtZahlungsmittel.Location = new System.Drawing.Point(560, 10);
      this.txtZahlungsmittel.Margin = new System.Windows.Forms.Padding(0);
      this.txtZahlungsmittel.MaximumSize = new System.Drawing.Size(100, 0);
      this.txtZahlungsmittel.MinimumSize = new System.Drawing.Size(50, 0);
      this.txtZahlungsmittel.Name = "txtZahlungsmittel";
      this.txtZahlungsmittel.Size = new System.Drawing.Size(100, 22);
      this.txtZahlungsmittel.TabIndex = 0;
      // 
      // lbZahlungsmittel
      // 
      this.lbZahlungsmittel.AutoSize = true;
      this.lbZahlungsmittel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
      this.lbZahlungsmittel.Location = new System.Drawing.Point(3, 10);
      this.lbZahlungsmittel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.lbZahlungsmittel.Name = "lbZahlungsmittel";
      this.lbZahlungsmittel.Size = new System.Drawing.Size(382, 13);
      this.lbZahlungsmittel.TabIndex = 0;
      this.lbZahlungsmittel.Text = "Zahlungsmittel, Geschäftsguthaben, Geldforderungen und andere Forderungen:";
      this.lbZahlungsmittel.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
      // 
      // lbFinanzmittelNachgeordneterGesellschaften
      // 
      this.lbFinanzmittelNachgeordneterGesellschaften.AutoSize = true;
      this.lbFinanzmittelNachgeordneterGesellschaften.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
      this.lbFinanzmittelNachgeordneterGesellschaften.Location = new System.Drawing.Point(3, 33);
      this.lbFinanzmittelNachgeordneterGesellschaften.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
      this.lbFinanzmittelNachgeordneterGesellschaften.Name = "lbFinanzmittelNachgeordneterGesellschaften";
      this.lbFinanzmittelNachgeordneterGesellschaften.Size = new System.Drawing.Size(259, 13);
      this.lbFinanzmittelNachgeordneterGesellschaften.TabIndex = 1;
      this.lbFinanzmittelNachgeordneterGesellschaften.Text = "Anteilige Finanzmittel nachgeordneter Gesellschaften:";
      this.lbFinanzmittelNachgeordneterGesellschaften.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
      // 
      // lbForderungenGegenueberNachgeordnetenGesellschaften
      // 
      this.lbForderungenGegenueberNachgeordnetenGesellschaften.AutoSize = true;
      this.lbForderungenGegenueberNachgeordnetenGesellschaften.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
      this.lbForderungenGegenueberNachgeordnetenGesellschaften.Location = new System.Drawing.Point(3, 56);
      this.lbForderungenGegenueberNachgeordnetenGesellschaften.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
      this.lbForderungenGegenueberNachgeordnetenGesellschaften.Name = "lbForderungenGegenueberNachgeordnetenGesellschaften";
      this.lbForderungenGegenueberNachgeordnetenGesellschaften.Size = new System.Drawing.Size(300, 13);
      this.lbForderungenGegenueberNachgeordnetenGesellschaften.TabIndex = 2;
      this.lbForderungenGegenueberNachgeordnetenGesellschaften.Text = "Anteilige Forderungen gegenüber verbundenen Unternehmen:";
      this.lbForderungenGegenueberNachgeordnetenGesellschaften.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
      // 
      // lbFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden
      // 
      this.lbFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden.AutoSize = true;
      this.lbFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
      this.lbFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden.Location = new System.Drawing.Point(3, 79);
      this.lbFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.lbFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden.Name = "lbFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden";
      this.lbFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden.Size = new System.Drawing.Size(374, 13);
      this.lbFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden.TabIndex = 3;
      this.lbFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden.Text = "Finanzmittel, die innerhalb von zwei Jahren ab dem Stichtag investiert werden:";
      this.lbFinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
      // 
      // cpJungeFinanzmittel
      // 
      this.cpJungeFinanzmittel.BackColor = System.Drawing.Color.Transparent;
      this.cpJungeFinanzmittel.Caption = "Junge Finanzmittel";
      this.cpJungeFinanzmittel.CaptionGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(206)))));
      this.cpJungeFinanzmittel.CaptionGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(207)))), ((int)(((byte)(206)))));
      this.cpJungeFinanzmittel.Controls.Add(this.tlpJungeFinanzmittel);
      this.cpJungeFinanzmittel.CurveRadius = 1;
      this.cpJungeFinanzmittel.ForeColor = System.Drawing.SystemColors.WindowText;
      this.cpJungeFinanzmittel.ImageItems.ExtendedImageSet = null;
      this.cpJungeFinanzmittel.Location = new System.Drawing.Point(0, 660);
      this.cpJungeFinanzmittel.Margin = new System.Windows.Forms.Padding(0);
      this.cpJungeFinanzmittel.Name = "cpJungeFinanzmittel";
      this.cpJungeFinanzmittel.PanelGradient.End = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(242)))), ((int)(((byte)(239)))));
      this.cpJungeFinanzmittel.PanelGradient.Start = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(242)))), ((int)(((byte)(239)))));
      this.cpJungeFinanzmittel.PanelStyle = Torderel.Framework.Windows.Controls.ExtendedCollapsiblePanelStyle.Filled;
      this.cpJungeFinanzmittel.Size = new System.Drawing.Size(730, 130);
      this.cpJungeFinanzmittel.TabIndex = 3;
      this.cpJungeFinanzmittel.TextColors.Background = System.Drawing.SystemColors.ControlText;
      this.cpJungeFinanzmittel.TextColors.Foreground = System.Drawing.SystemColors.ControlText;
      this.cpJungeFinanzmittel.TextHighlightColors.Background = System.Drawing.SystemColors.ControlText;
      this.cpJungeFinanzmittel.TextHighlightColors.Foreground = System.Drawing.SystemColors.ControlText;
      this.cpJungeFinanzmittel.VertAlignment = System.Drawing.StringAlignment.Center;
      // 
      // tlpJungeFinanzmittel
      // 
      this.tlpJungeFinanzmittel.ColumnCount = 3;
      this.tlpJungeFinanzmittel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 550F));
      this.tlpJungeFinanzmittel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tlpJungeFinanzmittel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpJungeFinanzmittel.Controls.Add(this.txtJungeFinanzmittelNachgeordneterGesellschaftenJuFm, 2, 3);
      this.tlpJungeFinanzmittel.Controls.Add(this.txtEntnommeneFinanzmittelJuFm, 2, 2);
      this.tlpJungeFinanzmittel.Controls.Add(this.txtEingelegteFinanzmittelJuFm, 2, 0);
      this.tlpJungeFinanzmittel.Controls.Add(this.lbEingelegteFinanzmittelJuFm, 0, 0);
      this.tlpJungeFinanzmittel.Controls.Add(this.lbJungeFinanzmittelNachgeordneterGesellschaftenJuFm, 0, 3);
      this.tlpJungeFinanzmittel.Controls.Add(this.lbEntnommeneFinanzmittelJuFm, 0, 2);
      this.tlpJungeFinanzmittel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpJungeFinanzmittel.Location = new System.Drawing.Point(2, 22);
      this.tlpJungeFinanzmittel.Margin = new System.Windows.Forms.Padding(0);
      this.tlpJungeFinanzmittel.Name = "tlpJungeFinanzmittel";
      this.tlpJungeFinanzmittel.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.tlpJungeFinanzmittel.RowCount = 4;
      this.tlpJungeFinanzmittel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpJungeFinanzmittel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tlpJungeFinanzmittel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpJungeFinanzmittel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tlpJungeFinanzmittel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlpJungeFinanzmittel.Size = new System.Drawing.Size(726, 106);
      this.tlpJungeFinanzmittel.TabIndex = 0;
      // 
      // txtJungeFinanzmittelNachgeordneterGesellschaftenJuFm
      // 
      this.txtJungeFinanzmittelNachgeordneterGesellschaftenJuFm.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
      this.txtJungeFinanzmittelNachgeordneterGesellschaftenJuFm.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abVerwaltungsvermoegen, "JungeFinanzmittelNachgeordneterGesellschaftenJuFm", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
      this.txtJungeFinanzmittelNachgeordneterGesellschaftenJuFm.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtJungeFinanzmittelNachgeordneterGesellschaftenJuFm.Location = new System.Drawing.Point(560, 56);
      this.txtJungeFinanzmittelNachgeordneterGesellschaftenJuFm.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.txtJungeFinanzmittelNachgeordneterGesellschaftenJuFm.MaximumSize = new System.Drawing.Size(100, 0);
      this.txtJungeFinanzmittelNachgeordneterGesellschaftenJuFm.MinimumSize = new System.Drawing.Size(50, 0);
      this.txtJungeFinanzmittelNachgeordneterGesellschaftenJuFm.Name = "txtJungeFinanzmittelNachgeordneterGesellschaftenJuFm";
      this.txtJungeFinanzmittelNachgeordneterGesellschaftenJuFm.Size = new System.Drawing.Size(100, 22);
      this.txtJungeFinanzmittelNachgeordneterGesellschaftenJuFm.TabIndex = 2;
      // 
      // txtEntnommeneFinanzmittelJuFm
      // 
      this.txtEntnommeneFinanzmittelJuFm.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
      this.txtEntnommeneFinanzmittelJuFm.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abVerwaltungsvermoegen, "EntnommeneFinanzmittelJuFm", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
      this.txtEntnommeneFinanzmittelJuFm.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtEntnommeneFinanzmittelJuFm.Location = new System.Drawing.Point(560, 33);
      this.txtEntnommeneFinanzmittelJuFm.Margin = new System.Windows.Forms.Padding(0);
      this.txtEntnommeneFinanzmittelJuFm.MaximumSize = new System.Drawing.Size(100, 0);
      this.txtEntnommeneFinanzmittelJuFm.MinimumSize = new System.Drawing.Size(50, 0);
      this.txtEntnommeneFinanzmittelJuFm.Name = "txtEntnommeneFinanzmittelJuFm";
      this.txtEntnommeneFinanzmittelJuFm.Size = new System.Drawing.Size(100, 22);
      this.txtEntnommeneFinanzmittelJuFm.TabIndex = 1;
      // 
      // txtEingelegteFinanzmittelJuFm
      // 
      this.txtEingelegteFinanzmittelJuFm.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
      this.txtEingelegteFinanzmittelJuFm.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abVerwaltungsvermoegen, "EingelegteFinanzmittelJuFm", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
      this.txtEingelegteFinanzmittelJuFm.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtEingelegteFinanzmittelJuFm.Location = new System.Drawing.Point(560, 10);
      this.txtEingelegteFinanzmittelJuFm.Margin = new System.Windows.Forms.Padding(0);
      this.txtEingelegteFinanzmittelJuFm.MaximumSize = new System.Drawing.Size(100, 0);
      this.txtEingelegteFinanzmittelJuFm.MinimumSize = new System.Drawing.Size(50, 0);
      this.txtEingelegteFinanzmittelJuFm.Name = "txtEingelegteFinanzmittelJuFm";
      this.txtEingelegteFinanzmittelJuFm.Size = new System.Drawing.Size(100, 22);
      this.txtEingelegteFinanzmittelJuFm.TabIndex = 0;
      // 
      // lbEingelegteFinanzmittelJuFm
      // 
      this.lbEingelegteFinanzmittelJuFm.AutoSize = true;
      this.lbEingelegteFinanzmittelJuFm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
      this.lbEingelegteFinanzmittelJuFm.Location = new System.Drawing.Point(3, 10);
      this.lbEingelegteFinanzmittelJuFm.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.lbEingelegteFinanzmittelJuFm.Name = "lbEingelegteFinanzmittelJuFm";
      this.lbEingelegteFinanzmittelJuFm.Size = new System.Drawing.Size(439, 13);
      this.lbEingelegteFinanzmittelJuFm.TabIndex = 0;
      this.lbEingelegteFinanzmittelJuFm.Text = "Einlagen von Finanzmitteln innerhalb der letzten zwei Jahre vor dem Besteuerungs" +
    "zeitpunkt:";
      this.lbEingelegteFinanzmittelJuFm.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
      // 
      // lbJungeFinanzmittelNachgeordneterGesellschaftenJuFm
      // 
      this.lbJungeFinanzmittelNachgeordneterGesellschaftenJuFm.AutoSize = true;
      this.lbJungeFinanzmittelNachgeordneterGesellschaftenJuFm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
      this.lbJungeFinanzmittelNachgeordneterGesellschaftenJuFm.Location = new System.Drawing.Point(3, 56);
      this.lbJungeFinanzmittelNachgeordneterGesellschaftenJuFm.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
      this.lbJungeFinanzmittelNachgeordneterGesellschaftenJuFm.Name = "lbJungeFinanzmittelNachgeordneterGesellschaftenJuFm";
      this.lbJungeFinanzmittelNachgeordneterGesellschaftenJuFm.Size = new System.Drawing.Size(288, 13);
      this.lbJungeFinanzmittelNachgeordneterGesellschaftenJuFm.TabIndex = 2;
      this.lbJungeFinanzmittelNachgeordneterGesellschaftenJuFm.Text = "Anteilige junge Finanzmittel nachgeordneter Gesellschaften:";
      this.lbJungeFinanzmittelNachgeordneterGesellschaftenJuFm.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
      // 
      // lbEntnommeneFinanzmittelJuFm
      // 
      this.lbEntnommeneFinanzmittelJuFm.AutoSize = true;
      this.lbEntnommeneFinanzmittelJuFm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
      this.lbEntnommeneFinanzmittelJuFm.Location = new System.Drawing.Point(3, 33);
      this.lbEntnommeneFinanzmittelJuFm.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.lbEntnommeneFinanzmittelJuFm.Name = "lbEntnommeneFinanzmittelJuFm";
      this.lbEntnommeneFinanzmittelJuFm.Size = new System.Drawing.Size(455, 13);
      this.lbEntnommeneFinanzmittelJuFm.TabIndex = 1;
      this.lbEntnommeneFinanzmittelJuFm.Text = "Entnahmen von Finanzmitteln innerhalb der letzten zwei Jahre vor dem Besteuerungs" +
    "zeitpunkt: ";
      this.lbEntnommeneFinanzmittelJuFm.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
      // 
      // Beg13abVerwaltungsvermoegenView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.AutoScrollMinSize = new System.Drawing.Size(300, 377);
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Controls.Add(this.tlpMain);
      this.Margin = new System.Windows.Forms.Padding(0);
      this.Name = "Beg13abVerwaltungsvermoegenView";
      this.Padding = new System.Windows.Forms.Padding(15);
      this.Size = new System.Drawing.Size(760, 843);
      this.tlpMain.ResumeLayout(false);
      this.cpUebrigesVerwaltungsVerm.ResumeLayout(false);
      this.tlpUebrigesVerwaltungsVerm.ResumeLayout(false);
      this.tlpUebrigesVerwaltungsVerm.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBeg13abVerwaltungsvermoegen)).EndInit();
      this.cpJungesUebrigesVerwaltungsVerm.ResumeLayout(false);
      this.tlpJungesUebrigesVerwaltungsVerm.ResumeLayout(false);
      this.tlpJungesUebrigesVerwaltungsVerm.PerformLayout();
      this.cpFinanzmittel.ResumeLayout(false);
      this.tlpFinanzmittel.ResumeLayout(false);
      this.tlpFinanzmittel.PerformLayout();
      this.cpJungeFinanzmittel.ResumeLayout(false);
      this.tlpJungeFinanzmittel.ResumeLayout(false);
      this.tlpJungeFinanzmittel.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion Component Designer generated code




    #endregion

  }
}
