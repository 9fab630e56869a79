using Torderel.DORVAFEN.UI.Presentation.Properties;
using System.Windows.Forms;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.Windows.Forms;

namespace Torderel.DORVAFEN.UI.Presentation.QuotenPersonen
{
    /// <summary>
    /// MainView der Ansicht Personen [DORVAFEN].
    /// </summary>
    partial class QuotenPersonenView
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed, otherwise false</param>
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
        /// Aufbau des graphischen Fensters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuotenPersonenView));
            this.windowSmartPartInfoQuotenPersonen = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
            this.buttonSchliessen = new System.Windows.Forms.Button();
            this.extendedTableLayoutPanelMain = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.extendedTableLayoutLinkleisteOben = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.rbAuswahlAnsicht = new Torderel.Framework.Windows.Controls.ExtendedOptionSet();
            this.extendedLabelAnsicht = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.extendedLinkLabelAuswertung = new Torderel.Framework.Windows.Controls.ExtendedLinkLabel();
            this.tableLayoutPanelSachverhalt = new System.Windows.Forms.TableLayoutPanel();
            this.labelSachverhaltGesetzliche = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.iQuotenPersonenMaskenDatenBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelSachverhaltFamilienstand = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.rbErbeinsetzungsverfahren = new Torderel.Framework.Windows.Controls.ExtendedOptionSet();
            this.headlabelErbeinsetzung1 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.headlabelFamilienstand = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.headlabelErbeinsetzung2 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.headlinePersonenverwaltung = new Torderel.Framework.Windows.Controls.Headline3();
            this.extendedDeckWorkspacePersonenGrafikListe = new Torderel.Framework.Windows.Forms.ExtendedDeckWorkspace();
            this.extendedTableLayoutPanelButtonLeiste = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.helpButtonQuotenPersonen = new Torderel.Framework.Windows.Controls.HelpButton();
            this.extendedDeckWorkspaceInfo1 = new Torderel.Framework.Windows.Forms.ExtendedDeckWorkspaceInfo();
            this.smartPartInfoProvider1 = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderWarning = new System.Windows.Forms.ErrorProvider(this.components);
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.errorProviderInfo = new System.Windows.Forms.ErrorProvider(this.components);
            this.bindingSourcePersonenListe = new System.Windows.Forms.BindingSource(this.components);
            this.extendedTableLayoutPanelMain.SuspendLayout();
            this.extendedTableLayoutLinkleisteOben.SuspendLayout();
            this.tableLayoutPanelSachverhalt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iQuotenPersonenMaskenDatenBindingSource)).BeginInit();
            this.extendedTableLayoutPanelButtonLeiste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePersonenListe)).BeginInit();
            this.SuspendLayout();
            // 
            // windowSmartPartInfoQuotenPersonen
            // 
            this.windowSmartPartInfoQuotenPersonen.AcceptButton = null;
            this.windowSmartPartInfoQuotenPersonen.ApplicationTopMost = true;
            this.windowSmartPartInfoQuotenPersonen.CancelButton = this.buttonSchliessen;
            this.windowSmartPartInfoQuotenPersonen.Description = "";
            this.windowSmartPartInfoQuotenPersonen.MaximumSize = new System.Drawing.Size(0, 0);
            this.windowSmartPartInfoQuotenPersonen.MinimumSize = new System.Drawing.Size(980, 750);
            this.windowSmartPartInfoQuotenPersonen.ShowIcon = false;
            this.windowSmartPartInfoQuotenPersonen.Size = new System.Drawing.Size(800, 750);
            this.windowSmartPartInfoQuotenPersonen.Title = "";
            this.infoProvider.Items.Add(this.windowSmartPartInfoQuotenPersonen);
            // 
            // buttonSchliessen
            // 
            this.buttonSchliessen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSchliessen.Location = new System.Drawing.Point(1273, 0);
            this.buttonSchliessen.Margin = new System.Windows.Forms.Padding(0);
            this.buttonSchliessen.MinimumSize = new System.Drawing.Size(0, 23);
            this.buttonSchliessen.Name = "buttonSchliessen";
            this.buttonSchliessen.Size = new System.Drawing.Size(80, 23);
            this.buttonSchliessen.TabIndex = 1;
            this.buttonSchliessen.Text = "Schließen";
            this.buttonSchliessen.UseVisualStyleBackColor = true;
            this.buttonSchliessen.Click += new System.EventHandler(this.ButtonSchliessenClick);
            // 
            // extendedTableLayoutPanelMain
            // 
            this.extendedTableLayoutPanelMain.AutoSize = true;
            this.extendedTableLayoutPanelMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.extendedTableLayoutPanelMain.ColumnCount = 3;
            this.extendedTableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.extendedTableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.extendedTableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.extendedTableLayoutPanelMain.Controls.Add(this.extendedTableLayoutLinkleisteOben, 1, 2);
            this.extendedTableLayoutPanelMain.Controls.Add(this.tableLayoutPanelSachverhalt, 1, 1);
            this.extendedTableLayoutPanelMain.Controls.Add(this.extendedDeckWorkspacePersonenGrafikListe, 1, 4);
            this.extendedTableLayoutPanelMain.Controls.Add(this.extendedTableLayoutPanelButtonLeiste, 1, 6);
            this.extendedTableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedTableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.extendedTableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0);
            this.extendedTableLayoutPanelMain.Name = "extendedTableLayoutPanelMain";
            this.extendedTableLayoutPanelMain.RowCount = 8;
            this.extendedTableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.extendedTableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.extendedTableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.extendedTableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.extendedTableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.extendedTableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.extendedTableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.extendedTableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.extendedTableLayoutPanelMain.Size = new System.Drawing.Size(1381, 1025);
            this.extendedTableLayoutPanelMain.TabIndex = 0;
            this.extendedTableLayoutPanelMain.Layout += new System.Windows.Forms.LayoutEventHandler(this.OnLayout);
            // 
            // extendedTableLayoutLinkleisteOben
            // 
            this.extendedTableLayoutLinkleisteOben.AutoSize = true;
            this.extendedTableLayoutLinkleisteOben.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.extendedTableLayoutLinkleisteOben.ColumnCount = 9;
            this.extendedTableLayoutLinkleisteOben.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.extendedTableLayoutLinkleisteOben.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.extendedTableLayoutLinkleisteOben.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.extendedTableLayoutLinkleisteOben.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.extendedTableLayoutLinkleisteOben.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.extendedTableLayoutLinkleisteOben.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.extendedTableLayoutLinkleisteOben.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.extendedTableLayoutLinkleisteOben.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.extendedTableLayoutLinkleisteOben.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.extendedTableLayoutLinkleisteOben.Controls.Add(this.rbAuswahlAnsicht, 3, 0);
            this.extendedTableLayoutLinkleisteOben.Controls.Add(this.extendedLabelAnsicht, 1, 0);
            this.extendedTableLayoutLinkleisteOben.Controls.Add(this.extendedLinkLabelAuswertung, 7, 0);
            this.extendedTableLayoutLinkleisteOben.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedTableLayoutLinkleisteOben.Location = new System.Drawing.Point(10, 110);
            this.extendedTableLayoutLinkleisteOben.Margin = new System.Windows.Forms.Padding(0);
            this.extendedTableLayoutLinkleisteOben.Name = "extendedTableLayoutLinkleisteOben";
            this.extendedTableLayoutLinkleisteOben.RowCount = 2;
            this.extendedTableLayoutLinkleisteOben.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.extendedTableLayoutLinkleisteOben.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.extendedTableLayoutLinkleisteOben.Size = new System.Drawing.Size(1359, 32);
            this.extendedTableLayoutLinkleisteOben.TabIndex = 3;
            // 
            // rbAuswahlAnsicht
            // 
            this.rbAuswahlAnsicht.Caption = "";
            this.rbAuswahlAnsicht.CausesValidation = false;
            this.rbAuswahlAnsicht.DataElementId = 30059L;
            this.rbAuswahlAnsicht.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbAuswahlAnsicht.Location = new System.Drawing.Point(164, 5);
            this.rbAuswahlAnsicht.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.rbAuswahlAnsicht.Name = "rbAuswahlAnsicht";
            this.rbAuswahlAnsicht.Size = new System.Drawing.Size(400, 17);
            this.rbAuswahlAnsicht.TabIndex = 1;
            // 
            // extendedLabelAnsicht
            // 
            this.extendedLabelAnsicht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedLabelAnsicht.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.extendedLabelAnsicht.Location = new System.Drawing.Point(10, 0);
            this.extendedLabelAnsicht.Margin = new System.Windows.Forms.Padding(0);
            this.extendedLabelAnsicht.Name = "extendedLabelAnsicht";
            this.extendedLabelAnsicht.Size = new System.Drawing.Size(150, 30);
            this.extendedLabelAnsicht.TabIndex = 0;
            this.extendedLabelAnsicht.Text = "Ansicht:";
            this.extendedLabelAnsicht.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // extendedLinkLabelAuswertung
            // 
            this.extendedLinkLabelAuswertung.Dock = System.Windows.Forms.DockStyle.Right;
            this.extendedLinkLabelAuswertung.HintContent = null;
            this.extendedLinkLabelAuswertung.ImageContent = global::Torderel.DORVAFEN.UI.Presentation.Properties.Resources.FI_Link_pressed_LL_16x12;
            this.extendedLinkLabelAuswertung.Location = new System.Drawing.Point(1218, 0);
            this.extendedLinkLabelAuswertung.Margin = new System.Windows.Forms.Padding(0);
            this.extendedLinkLabelAuswertung.Name = "extendedLinkLabelAuswertung";
            this.extendedLinkLabelAuswertung.Size = new System.Drawing.Size(121, 30);
            this.extendedLinkLabelAuswertung.TabIndex = 2;
            this.extendedLinkLabelAuswertung.TextContent = "Auswertung erstellen";
            this.extendedLinkLabelAuswertung.TextContentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.extendedLinkLabelAuswertung.TextContentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.extendedLinkLabelAuswertung.TextContentHoverForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.extendedLinkLabelAuswertung.Click += new System.EventHandler(this.OnAuswertungErstellenClick);
            // 
            // tableLayoutPanelSachverhalt
            // 
            this.tableLayoutPanelSachverhalt.AutoSize = true;
            this.tableLayoutPanelSachverhalt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelSachverhalt.ColumnCount = 3;
            this.tableLayoutPanelSachverhalt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSachverhalt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 156F));
            this.tableLayoutPanelSachverhalt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSachverhalt.Controls.Add(this.labelSachverhaltGesetzliche, 2, 5);
            this.tableLayoutPanelSachverhalt.Controls.Add(this.labelSachverhaltFamilienstand, 2, 2);
            this.tableLayoutPanelSachverhalt.Controls.Add(this.rbErbeinsetzungsverfahren, 2, 4);
            this.tableLayoutPanelSachverhalt.Controls.Add(this.headlabelErbeinsetzung1, 1, 4);
            this.tableLayoutPanelSachverhalt.Controls.Add(this.headlabelFamilienstand, 1, 2);
            this.tableLayoutPanelSachverhalt.Controls.Add(this.headlabelErbeinsetzung2, 1, 5);
            this.tableLayoutPanelSachverhalt.Controls.Add(this.headlinePersonenverwaltung, 0, 0);
            this.tableLayoutPanelSachverhalt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSachverhalt.Location = new System.Drawing.Point(10, 10);
            this.tableLayoutPanelSachverhalt.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSachverhalt.Name = "tableLayoutPanelSachverhalt";
            this.tableLayoutPanelSachverhalt.RowCount = 6;
            this.tableLayoutPanelSachverhalt.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSachverhalt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanelSachverhalt.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSachverhalt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanelSachverhalt.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSachverhalt.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSachverhalt.Size = new System.Drawing.Size(1359, 100);
            this.tableLayoutPanelSachverhalt.TabIndex = 2;
            // 
            // labelSachverhaltGesetzliche
            // 
            this.labelSachverhaltGesetzliche.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.iQuotenPersonenMaskenDatenBindingSource, "IsAusgangslage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelSachverhaltGesetzliche.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.labelSachverhaltGesetzliche.Location = new System.Drawing.Point(169, 65);
            this.labelSachverhaltGesetzliche.Name = "labelSachverhaltGesetzliche";
            this.labelSachverhaltGesetzliche.Size = new System.Drawing.Size(1126, 23);
            this.labelSachverhaltGesetzliche.TabIndex = 10;
            this.labelSachverhaltGesetzliche.Text = "Gesetzliche Erbfolge";
            // 
            // iQuotenPersonenMaskenDatenBindingSource
            // 
            this.iQuotenPersonenMaskenDatenBindingSource.DataSource = typeof(Torderel.DORVAFEN.UI.Presentation.QuotenPersonen.QuotenPersonenController);
            // 
            // labelSachverhaltFamilienstand
            // 
            this.labelSachverhaltFamilienstand.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iQuotenPersonenMaskenDatenBindingSource, "SachverhaltFamilienstand", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.labelSachverhaltFamilienstand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSachverhaltFamilienstand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.labelSachverhaltFamilienstand.Location = new System.Drawing.Point(166, 18);
            this.labelSachverhaltFamilienstand.Margin = new System.Windows.Forms.Padding(0);
            this.labelSachverhaltFamilienstand.Name = "labelSachverhaltFamilienstand";
            this.labelSachverhaltFamilienstand.Size = new System.Drawing.Size(1193, 18);
            this.labelSachverhaltFamilienstand.TabIndex = 9;
            this.labelSachverhaltFamilienstand.Text = "labelsachver..";
            // 
            // rbErbeinsetzungsverfahren
            // 
            this.rbErbeinsetzungsverfahren.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.iQuotenPersonenMaskenDatenBindingSource, "IsPlanfall", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rbErbeinsetzungsverfahren.DEProjectInventoryKey = "30062";
            this.rbErbeinsetzungsverfahren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbErbeinsetzungsverfahren.Location = new System.Drawing.Point(166, 41);
            this.rbErbeinsetzungsverfahren.Margin = new System.Windows.Forms.Padding(0);
            this.rbErbeinsetzungsverfahren.Name = "rbErbeinsetzungsverfahren";
            this.rbErbeinsetzungsverfahren.Size = new System.Drawing.Size(1193, 21);
            this.rbErbeinsetzungsverfahren.TabIndex = 0;
            // 
            // headlabelErbeinsetzung1
            // 
            this.headlabelErbeinsetzung1.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.iQuotenPersonenMaskenDatenBindingSource, "IsPlanfall", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.headlabelErbeinsetzung1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headlabelErbeinsetzung1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.headlabelErbeinsetzung1.Location = new System.Drawing.Point(10, 44);
            this.headlabelErbeinsetzung1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.headlabelErbeinsetzung1.Name = "headlabelErbeinsetzung1";
            this.headlabelErbeinsetzung1.Size = new System.Drawing.Size(156, 18);
            this.headlabelErbeinsetzung1.TabIndex = 6;
            this.headlabelErbeinsetzung1.Text = "Erbeinsetzungsverfahren:";
            // 
            // headlabelFamilienstand
            // 
            this.headlabelFamilienstand.Caption = "";
            this.headlabelFamilienstand.CausesValidation = false;
            this.headlabelFamilienstand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headlabelFamilienstand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.headlabelFamilienstand.Location = new System.Drawing.Point(10, 18);
            this.headlabelFamilienstand.Margin = new System.Windows.Forms.Padding(0);
            this.headlabelFamilienstand.Name = "headlabelFamilienstand";
            this.headlabelFamilienstand.Size = new System.Drawing.Size(156, 18);
            this.headlabelFamilienstand.TabIndex = 5;
            this.headlabelFamilienstand.Text = "Familienstand / Güterstand:";
            // 
            // headlabelErbeinsetzung2
            // 
            this.headlabelErbeinsetzung2.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.iQuotenPersonenMaskenDatenBindingSource, "IsAusgangslage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.headlabelErbeinsetzung2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.headlabelErbeinsetzung2.Location = new System.Drawing.Point(10, 65);
            this.headlabelErbeinsetzung2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.headlabelErbeinsetzung2.Name = "headlabelErbeinsetzung2";
            this.headlabelErbeinsetzung2.Size = new System.Drawing.Size(156, 23);
            this.headlabelErbeinsetzung2.TabIndex = 1;
            this.headlabelErbeinsetzung2.Text = "Erbeinsetzungsverfahren:";
            // 
            // headlinePersonenverwaltung
            // 
            this.headlinePersonenverwaltung.AutoSize = true;
            this.tableLayoutPanelSachverhalt.SetColumnSpan(this.headlinePersonenverwaltung, 3);
            this.headlinePersonenverwaltung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iQuotenPersonenMaskenDatenBindingSource, "HeadlineSachverhaltEigentuemer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.headlinePersonenverwaltung.Location = new System.Drawing.Point(8, 0);
            this.headlinePersonenverwaltung.Margin = new System.Windows.Forms.Padding(8, 0, 3, 0);
            this.headlinePersonenverwaltung.Name = "headlinePersonenverwaltung";
            this.headlinePersonenverwaltung.OwnerWorkItem = null;
            this.headlinePersonenverwaltung.Size = new System.Drawing.Size(149, 13);
            this.headlinePersonenverwaltung.TabIndex = 8;
            this.headlinePersonenverwaltung.Text = "Personenbeziehungen von: ...";
            // 
            // extendedDeckWorkspacePersonenGrafikListe
            // 
            this.extendedDeckWorkspacePersonenGrafikListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedDeckWorkspacePersonenGrafikListe.Location = new System.Drawing.Point(10, 143);
            this.extendedDeckWorkspacePersonenGrafikListe.Margin = new System.Windows.Forms.Padding(0);
            this.extendedDeckWorkspacePersonenGrafikListe.Name = "extendedDeckWorkspacePersonenGrafikListe";
            this.extendedDeckWorkspacePersonenGrafikListe.Size = new System.Drawing.Size(1359, 844);
            this.extendedDeckWorkspacePersonenGrafikListe.TabIndex = 0;
            this.extendedDeckWorkspacePersonenGrafikListe.TabStop = false;
            this.extendedDeckWorkspacePersonenGrafikListe.WorkItem = null;
            this.extendedDeckWorkspacePersonenGrafikListe.WorkspaceManager = null;
            // 
            // extendedTableLayoutPanelButtonLeiste
            // 
            this.extendedTableLayoutPanelButtonLeiste.AutoSize = true;
            this.extendedTableLayoutPanelButtonLeiste.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.extendedTableLayoutPanelButtonLeiste.ColumnCount = 5;
            this.extendedTableLayoutPanelButtonLeiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.extendedTableLayoutPanelButtonLeiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.extendedTableLayoutPanelButtonLeiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.extendedTableLayoutPanelButtonLeiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.extendedTableLayoutPanelButtonLeiste.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.extendedTableLayoutPanelButtonLeiste.Controls.Add(this.helpButtonQuotenPersonen, 1, 0);
            this.extendedTableLayoutPanelButtonLeiste.Controls.Add(this.buttonSchliessen, 3, 0);
            this.extendedTableLayoutPanelButtonLeiste.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedTableLayoutPanelButtonLeiste.Location = new System.Drawing.Point(10, 992);
            this.extendedTableLayoutPanelButtonLeiste.Margin = new System.Windows.Forms.Padding(0);
            this.extendedTableLayoutPanelButtonLeiste.Name = "extendedTableLayoutPanelButtonLeiste";
            this.extendedTableLayoutPanelButtonLeiste.RowCount = 1;
            this.extendedTableLayoutPanelButtonLeiste.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.extendedTableLayoutPanelButtonLeiste.Size = new System.Drawing.Size(1359, 23);
            this.extendedTableLayoutPanelButtonLeiste.TabIndex = 1;
            // 
            // helpButtonQuotenPersonen
            // 
            this.helpButtonQuotenPersonen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.helpButtonQuotenPersonen.BackColor = System.Drawing.Color.Transparent;
            this.helpButtonQuotenPersonen.HelpManager = null;
            this.helpButtonQuotenPersonen.Image = ((System.Drawing.Image)(resources.GetObject("helpButtonQuotenPersonen.Image")));
            this.helpButtonQuotenPersonen.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.helpButtonQuotenPersonen.Location = new System.Drawing.Point(5, 0);
            this.helpButtonQuotenPersonen.Margin = new System.Windows.Forms.Padding(0);
            this.helpButtonQuotenPersonen.Name = "helpButtonQuotenPersonen";
            this.helpButtonQuotenPersonen.Size = new System.Drawing.Size(23, 23);
            this.helpButtonQuotenPersonen.TabIndex = 0;
            this.helpButtonQuotenPersonen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.helpButtonQuotenPersonen.UseVisualStyleBackColor = false;
            // 
            // extendedDeckWorkspaceInfo1
            // 
            this.extendedDeckWorkspaceInfo1.Description = "";
            this.extendedDeckWorkspaceInfo1.Title = "";
            this.infoProvider.Items.Add(this.extendedDeckWorkspaceInfo1);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // errorProviderWarning
            // 
            this.errorProviderWarning.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderWarning.ContainerControl = this;
            this.errorProviderWarning.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProviderWarning.Icon")));
            // 
            // errorProviderInfo
            // 
            this.errorProviderInfo.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProviderInfo.ContainerControl = this;
            this.errorProviderInfo.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProviderInfo.Icon")));
            // 
            // bindingSourcePersonenListe
            // 
            this.bindingSourcePersonenListe.DataMember = "PersonenListe";
            this.bindingSourcePersonenListe.DataSource = typeof(Torderel.DORVAFEN.QuotenPersonen.IQuotenPersonenMainViewMaskenDaten);
            // 
            // QuotenPersonenView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(50, 50);
            this.AutoSize = true;
            this.Controls.Add(this.extendedTableLayoutPanelMain);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "QuotenPersonenView";
            this.Size = new System.Drawing.Size(1381, 1025);
            this.extendedTableLayoutPanelMain.ResumeLayout(false);
            this.extendedTableLayoutPanelMain.PerformLayout();
            this.extendedTableLayoutLinkleisteOben.ResumeLayout(false);
            this.tableLayoutPanelSachverhalt.ResumeLayout(false);
            this.tableLayoutPanelSachverhalt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iQuotenPersonenMaskenDatenBindingSource)).EndInit();
            this.extendedTableLayoutPanelButtonLeiste.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePersonenListe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel extendedTableLayoutPanelMain;
        private System.Windows.Forms.BindingSource iQuotenPersonenMaskenDatenBindingSource;
        private System.Windows.Forms.BindingSource bindingSourcePersonenListe;
        private Torderel.Framework.Windows.Forms.ExtendedDeckWorkspace extendedDeckWorkspacePersonenGrafikListe;
        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel extendedTableLayoutLinkleisteOben;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider smartPartInfoProvider1;
        private Torderel.Framework.Windows.Controls.ExtendedOptionSet rbAuswahlAnsicht;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSachverhalt;
        private Torderel.Framework.Windows.Controls.ExtendedLabel headlabelErbeinsetzung2;
        private Torderel.Framework.Windows.Controls.ExtendedLabel headlabelFamilienstand;
        private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfoQuotenPersonen;
        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel extendedTableLayoutPanelButtonLeiste;
        private Torderel.Framework.Windows.Controls.HelpButton helpButtonQuotenPersonen;
        private System.Windows.Forms.Button buttonSchliessen;
        private Torderel.Framework.Windows.Forms.ExtendedDeckWorkspaceInfo extendedDeckWorkspaceInfo1;
        private Torderel.Framework.Windows.Controls.ExtendedLinkLabel extendedLinkLabelAuswertung;
        private Torderel.Framework.Windows.Controls.ExtendedLabel headlabelErbeinsetzung1;
        private Torderel.Framework.Windows.Controls.ExtendedOptionSet rbErbeinsetzungsverfahren;
        private Torderel.Framework.Windows.Controls.Headline3 headlinePersonenverwaltung;
        private Torderel.Framework.Windows.Controls.ExtendedLabel labelSachverhaltFamilienstand;
        private Torderel.Framework.Windows.Controls.ExtendedLabel labelSachverhaltGesetzliche;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ErrorProvider errorProviderWarning;
        private System.Windows.Forms.ErrorProvider errorProviderInfo;
        private Torderel.Framework.Windows.Controls.ExtendedLabel extendedLabelAnsicht;
        private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;
    }
}
