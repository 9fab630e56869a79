using System.ComponentModel;
using System.Windows.Forms;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Forms;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Smartpart zum Bearbeiten von Personen.
    /// </summary>
    partial class PersonBearbeitenSmartpart
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonBearbeitenSmartpart));
            this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
            this.panelGesamt = new System.Windows.Forms.TableLayoutPanel();
            this.panelPersoenlicheAngaben = new System.Windows.Forms.TableLayoutPanel();
            this.beziehung = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
            this.bindingSourcePersonBearbeiten = new System.Windows.Forms.BindingSource(this.components);
            this.extendedLabel12 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.gatte = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
            this.rbGeschlecht = new Torderel.Framework.Windows.Controls.ExtendedOptionSet();
            this.mutter = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
            this.personName = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.vater = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
            this.extendedLabel6 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.personVorname = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.extendedLabel5 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.extendedLabel4 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.extendedLabel2 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.extendedLabel1 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.sddAdressatenAuswahl = new Torderel.Framework.Windows.Controls.ExtendedLinkLabel();
            this.extendedTableLayoutPanelGeburtsdatum = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.geburtsdatum = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.isLebend = new Torderel.Framework.Windows.Controls.ExtendedCheckBox();
            this.extendedLabel3 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.extendedGatte = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.panelFamilienstand = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.gueterstand = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
            this.familienstand = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
            this.extendedLabel18 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.extendedLabel17 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.extendedLabel16 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.extendedLabel15 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.familienstandSeit = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.gueterstandSeit = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.panelAngabenZurErbschaft = new System.Windows.Forms.TableLayoutPanel();
            this.gewillkuerteQuoteNenner = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.gewillkuerteQuoteZaehler = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.extendedLabel13 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.extendedLabel8 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.angabenZurErbschaft = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.extendedLabel10 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.erbverzicht = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
            this.isAusschlagung = new Torderel.Framework.Windows.Controls.ExtendedCheckBox();
            this.IsPflichteilsverzicht = new Torderel.Framework.Windows.Controls.ExtendedCheckBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.markerProvider1 = new Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider();
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.panelGesamt.SuspendLayout();
            this.panelPersoenlicheAngaben.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePersonBearbeiten)).BeginInit();
            this.extendedTableLayoutPanelGeburtsdatum.SuspendLayout();
            this.panelInfo.SuspendLayout();
            this.panelFamilienstand.SuspendLayout();
            this.panelAngabenZurErbschaft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // windowSmartPartInfo1
            // 
            this.windowSmartPartInfo1.AcceptButton = null;
            this.windowSmartPartInfo1.BorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.windowSmartPartInfo1.CancelButton = null;
            this.windowSmartPartInfo1.Description = "";
            this.windowSmartPartInfo1.Modal = true;
            this.windowSmartPartInfo1.ShowInTaskbar = false;
            this.windowSmartPartInfo1.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.windowSmartPartInfo1.Title = "Angaben zur Person";
            this.infoProvider.Items.Add(this.windowSmartPartInfo1);
            // 
            // panelGesamt
            // 
            this.panelGesamt.AutoScroll = true;
            this.panelGesamt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelGesamt.ColumnCount = 3;
            this.panelGesamt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.panelGesamt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelGesamt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.panelGesamt.Controls.Add(this.panelPersoenlicheAngaben, 1, 1);
            this.panelGesamt.Controls.Add(this.panelInfo, 1, 2);
            this.panelGesamt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGesamt.Location = new System.Drawing.Point(0, 0);
            this.panelGesamt.Margin = new System.Windows.Forms.Padding(0);
            this.panelGesamt.Name = "panelGesamt";
            this.panelGesamt.RowCount = 3;
            this.panelGesamt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.panelGesamt.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelGesamt.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelGesamt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelGesamt.Size = new System.Drawing.Size(891, 317);
            this.panelGesamt.TabIndex = 0;
            this.panelGesamt.Validated += new System.EventHandler(this.PersonGeburtsdatumValidated);
            // 
            // panelPersoenlicheAngaben
            // 
            this.panelPersoenlicheAngaben.AutoSize = true;
            this.panelPersoenlicheAngaben.ColumnCount = 9;
            this.panelPersoenlicheAngaben.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.panelPersoenlicheAngaben.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.panelPersoenlicheAngaben.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.panelPersoenlicheAngaben.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelPersoenlicheAngaben.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.panelPersoenlicheAngaben.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelPersoenlicheAngaben.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.panelPersoenlicheAngaben.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelPersoenlicheAngaben.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelPersoenlicheAngaben.Controls.Add(this.beziehung, 7, 7);
            this.panelPersoenlicheAngaben.Controls.Add(this.extendedLabel12, 5, 7);
            this.panelPersoenlicheAngaben.Controls.Add(this.gatte, 7, 5);
            this.panelPersoenlicheAngaben.Controls.Add(this.rbGeschlecht, 3, 7);
            this.panelPersoenlicheAngaben.Controls.Add(this.mutter, 7, 3);
            this.panelPersoenlicheAngaben.Controls.Add(this.personName, 3, 1);
            this.panelPersoenlicheAngaben.Controls.Add(this.vater, 7, 1);
            this.panelPersoenlicheAngaben.Controls.Add(this.extendedLabel6, 5, 3);
            this.panelPersoenlicheAngaben.Controls.Add(this.personVorname, 3, 3);
            this.panelPersoenlicheAngaben.Controls.Add(this.extendedLabel5, 5, 1);
            this.panelPersoenlicheAngaben.Controls.Add(this.extendedLabel4, 1, 7);
            this.panelPersoenlicheAngaben.Controls.Add(this.extendedLabel2, 1, 3);
            this.panelPersoenlicheAngaben.Controls.Add(this.extendedLabel1, 1, 1);
            this.panelPersoenlicheAngaben.Controls.Add(this.sddAdressatenAuswahl, 1, 0);
            this.panelPersoenlicheAngaben.Controls.Add(this.extendedTableLayoutPanelGeburtsdatum, 1, 5);
            this.panelPersoenlicheAngaben.Controls.Add(this.extendedGatte, 5, 5);
            this.panelPersoenlicheAngaben.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPersoenlicheAngaben.Location = new System.Drawing.Point(10, 10);
            this.panelPersoenlicheAngaben.Margin = new System.Windows.Forms.Padding(0);
            this.panelPersoenlicheAngaben.Name = "panelPersoenlicheAngaben";
            this.panelPersoenlicheAngaben.RowCount = 9;
            this.panelPersoenlicheAngaben.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.panelPersoenlicheAngaben.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelPersoenlicheAngaben.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.panelPersoenlicheAngaben.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelPersoenlicheAngaben.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.panelPersoenlicheAngaben.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelPersoenlicheAngaben.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.panelPersoenlicheAngaben.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelPersoenlicheAngaben.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.panelPersoenlicheAngaben.Size = new System.Drawing.Size(871, 132);
            this.panelPersoenlicheAngaben.TabIndex = 0;
            // 
            // beziehung
            // 
            this.beziehung.Caption = "";
            this.beziehung.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.beziehung.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSourcePersonBearbeiten, "IdSpezielleBeziehungZumEigentuemer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.beziehung.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourcePersonBearbeiten, "IsNotEigentuemer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.beziehung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.beziehung.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
            this.beziehung.Location = new System.Drawing.Point(540, 94);
            this.beziehung.Margin = new System.Windows.Forms.Padding(0);
            this.beziehung.Name = "beziehung";
            this.markerProvider1.SetNoteLinkText(this.beziehung, "");
            this.markerProvider1.SetNoteText(this.beziehung, "");
            this.beziehung.Size = new System.Drawing.Size(300, 23);
            this.beziehung.TabIndex = 7;
            this.beziehung.Validated += new System.EventHandler(this.BtnOKClick);
            // 
            // bindingSourcePersonBearbeiten
            // 
            this.bindingSourcePersonBearbeiten.DataSource = typeof(Torderel.DORVAFEN.QuotenPersonen.PersonBearbeitenSmartpartController);
            // 
            // extendedLabel12
            // 
            this.extendedLabel12.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourcePersonBearbeiten, "IsNotEigentuemer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.extendedLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.extendedLabel12.Location = new System.Drawing.Point(415, 94);
            this.extendedLabel12.Margin = new System.Windows.Forms.Padding(0);
            this.extendedLabel12.Name = "extendedLabel12";
            this.extendedLabel12.Size = new System.Drawing.Size(120, 28);
            this.extendedLabel12.TabIndex = 8;
            this.extendedLabel12.Text = "Spezielle Beziehung zum Eigentümer:";
            // 
            // gatte
            // 
            this.gatte.Caption = "";
            this.gatte.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.gatte.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSourcePersonBearbeiten, "IdGatte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gatte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gatte.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
            this.gatte.Location = new System.Drawing.Point(540, 66);
            this.gatte.Margin = new System.Windows.Forms.Padding(0);
            this.gatte.Name = "gatte";
            this.markerProvider1.SetNoteLinkText(this.gatte, "");
            this.markerProvider1.SetNoteText(this.gatte, "");
            this.gatte.Size = new System.Drawing.Size(300, 23);
            this.gatte.TabIndex = 6;
            this.gatte.Validating += new System.ComponentModel.CancelEventHandler(this.GatteValidating);
            this.gatte.Validated += new System.EventHandler(this.BtnOKClick);
            // 
            // rbGeschlecht
            // 
            this.rbGeschlecht.Caption = "";
            this.rbGeschlecht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbGeschlecht.Location = new System.Drawing.Point(108, 97);
            this.rbGeschlecht.Name = "rbGeschlecht";
            this.rbGeschlecht.Size = new System.Drawing.Size(294, 22);
            this.rbGeschlecht.TabIndex = 3;
            this.rbGeschlecht.Validated += new System.EventHandler(this.BtnOKClick);
            // 
            // mutter
            // 
            this.mutter.Caption = "";
            this.mutter.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.mutter.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSourcePersonBearbeiten, "IdMutter", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mutter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mutter.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
            this.mutter.Location = new System.Drawing.Point(540, 38);
            this.mutter.Margin = new System.Windows.Forms.Padding(0);
            this.mutter.Name = "mutter";
            this.markerProvider1.SetNoteLinkText(this.mutter, "");
            this.markerProvider1.SetNoteText(this.mutter, "");
            this.mutter.Size = new System.Drawing.Size(300, 23);
            this.mutter.TabIndex = 5;
            this.mutter.Validating += new System.ComponentModel.CancelEventHandler(this.MutterValidating);
            this.mutter.Validated += new System.EventHandler(this.BtnOKClick);
            // 
            // personName
            // 
            this.personName.AutoSetCaption = false;
            this.personName.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.personName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourcePersonBearbeiten, "PersonName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.personName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.personName.Location = new System.Drawing.Point(105, 10);
            this.markerProvider1.SetMandatory(this.personName, true);
            this.personName.Margin = new System.Windows.Forms.Padding(0);
            this.personName.Name = "personName";
            this.markerProvider1.SetNoteLinkText(this.personName, "");
            this.markerProvider1.SetNoteText(this.personName, "");
            this.personName.Size = new System.Drawing.Size(300, 22);
            this.personName.TabIndex = 0;
            this.personName.Validating += new System.ComponentModel.CancelEventHandler(this.PersonNameValidating);
            this.personName.Validated += new System.EventHandler(this.BtnOKClick);
            // 
            // vater
            // 
            this.vater.AutoScroll = true;
            this.vater.Caption = "";
            this.vater.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.vater.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSourcePersonBearbeiten, "IdVater", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.vater.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vater.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
            this.vater.Location = new System.Drawing.Point(540, 10);
            this.vater.Margin = new System.Windows.Forms.Padding(0);
            this.vater.Name = "vater";
            this.markerProvider1.SetNoteLinkText(this.vater, "");
            this.markerProvider1.SetNoteText(this.vater, "");
            this.vater.Size = new System.Drawing.Size(300, 23);
            this.vater.TabIndex = 4;
            this.vater.Validating += new System.ComponentModel.CancelEventHandler(this.VaterValidating);
            this.vater.Validated += new System.EventHandler(this.BtnOKClick);
            // 
            // extendedLabel6
            // 
            this.extendedLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.extendedLabel6.Location = new System.Drawing.Point(415, 38);
            this.extendedLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.extendedLabel6.Name = "extendedLabel6";
            this.extendedLabel6.Size = new System.Drawing.Size(120, 23);
            this.extendedLabel6.TabIndex = 6;
            this.extendedLabel6.Text = "Mutter:";
            this.extendedLabel6.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // personVorname
            // 
            this.personVorname.Caption = "";
            this.personVorname.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.personVorname.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourcePersonBearbeiten, "PersonVorname", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.personVorname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.personVorname.Location = new System.Drawing.Point(105, 38);
            this.personVorname.Margin = new System.Windows.Forms.Padding(0);
            this.personVorname.Name = "personVorname";
            this.markerProvider1.SetNoteLinkText(this.personVorname, "");
            this.markerProvider1.SetNoteText(this.personVorname, "");
            this.personVorname.Size = new System.Drawing.Size(300, 22);
            this.personVorname.TabIndex = 1;
            this.personVorname.Validating += new System.ComponentModel.CancelEventHandler(this.PersonVornameValidating);
            this.personVorname.Validated += new System.EventHandler(this.BtnOKClick);
            // 
            // extendedLabel5
            // 
            this.extendedLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.extendedLabel5.Location = new System.Drawing.Point(415, 10);
            this.extendedLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.extendedLabel5.Name = "extendedLabel5";
            this.extendedLabel5.Size = new System.Drawing.Size(120, 23);
            this.extendedLabel5.TabIndex = 5;
            this.extendedLabel5.Text = "Vater: ";
            this.extendedLabel5.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // extendedLabel4
            // 
            this.extendedLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.errorProvider1.SetIconAlignment(this.extendedLabel4, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.extendedLabel4.Location = new System.Drawing.Point(0, 99);
            this.extendedLabel4.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.extendedLabel4.Name = "extendedLabel4";
            this.extendedLabel4.Size = new System.Drawing.Size(100, 23);
            this.extendedLabel4.TabIndex = 4;
            this.extendedLabel4.Text = "Geschlecht:";
            // 
            // extendedLabel2
            // 
            this.extendedLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.extendedLabel2.Location = new System.Drawing.Point(0, 38);
            this.extendedLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.extendedLabel2.Name = "extendedLabel2";
            this.extendedLabel2.Size = new System.Drawing.Size(100, 23);
            this.extendedLabel2.TabIndex = 2;
            this.extendedLabel2.Text = "Vorname:";
            this.extendedLabel2.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // extendedLabel1
            // 
            this.extendedLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.extendedLabel1.Location = new System.Drawing.Point(0, 10);
            this.extendedLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.extendedLabel1.Name = "extendedLabel1";
            this.extendedLabel1.Size = new System.Drawing.Size(100, 23);
            this.extendedLabel1.TabIndex = 1;
            this.extendedLabel1.Text = "Name: ";
            this.extendedLabel1.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // sddAdressatenAuswahl
            // 
            this.panelPersoenlicheAngaben.SetColumnSpan(this.sddAdressatenAuswahl, 3);
            this.sddAdressatenAuswahl.Enabled = false;
            this.sddAdressatenAuswahl.HintContent = null;
            this.sddAdressatenAuswahl.ImageContent = ((System.Drawing.Image)(resources.GetObject("sddAdressatenAuswahl.ImageContent")));
            this.sddAdressatenAuswahl.Location = new System.Drawing.Point(0, 0);
            this.sddAdressatenAuswahl.Margin = new System.Windows.Forms.Padding(0);
            this.sddAdressatenAuswahl.Name = "sddAdressatenAuswahl";
            this.sddAdressatenAuswahl.Size = new System.Drawing.Size(381, 10);
            this.sddAdressatenAuswahl.TabIndex = 0;
            this.sddAdressatenAuswahl.TextContent = "Angaben aus Stammdaten übernehmen";
            this.sddAdressatenAuswahl.TextContentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sddAdressatenAuswahl.TextContentForeColor = System.Drawing.Color.Black;
            this.sddAdressatenAuswahl.TextContentHoverForeColor = System.Drawing.Color.Black;
            this.sddAdressatenAuswahl.Visible = false;
            this.sddAdressatenAuswahl.LinkClicked += new System.EventHandler(this.SddAdressatenAuswahlLinkClicked);
            // 
            // extendedTableLayoutPanelGeburtsdatum
            // 
            this.extendedTableLayoutPanelGeburtsdatum.ColumnCount = 5;
            this.panelPersoenlicheAngaben.SetColumnSpan(this.extendedTableLayoutPanelGeburtsdatum, 3);
            this.extendedTableLayoutPanelGeburtsdatum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.extendedTableLayoutPanelGeburtsdatum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.extendedTableLayoutPanelGeburtsdatum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.extendedTableLayoutPanelGeburtsdatum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.extendedTableLayoutPanelGeburtsdatum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.extendedTableLayoutPanelGeburtsdatum.Controls.Add(this.geburtsdatum, 2, 0);
            this.extendedTableLayoutPanelGeburtsdatum.Controls.Add(this.isLebend, 4, 0);
            this.extendedTableLayoutPanelGeburtsdatum.Controls.Add(this.extendedLabel3, 0, 0);
            this.extendedTableLayoutPanelGeburtsdatum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedTableLayoutPanelGeburtsdatum.Location = new System.Drawing.Point(0, 66);
            this.extendedTableLayoutPanelGeburtsdatum.Margin = new System.Windows.Forms.Padding(0);
            this.extendedTableLayoutPanelGeburtsdatum.Name = "extendedTableLayoutPanelGeburtsdatum";
            this.extendedTableLayoutPanelGeburtsdatum.RowCount = 1;
            this.extendedTableLayoutPanelGeburtsdatum.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.extendedTableLayoutPanelGeburtsdatum.Size = new System.Drawing.Size(405, 23);
            this.extendedTableLayoutPanelGeburtsdatum.TabIndex = 2;
            // 
            // geburtsdatum
            // 
            this.geburtsdatum.Caption = "";
            this.geburtsdatum.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.geburtsdatum.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourcePersonBearbeiten, "PersonGeburtsdatum", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "d"));
            this.geburtsdatum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.geburtsdatum.Location = new System.Drawing.Point(105, 0);
            this.markerProvider1.SetMandatory(this.geburtsdatum, true);
            this.geburtsdatum.Margin = new System.Windows.Forms.Padding(0);
            this.geburtsdatum.MaxLength = 10;
            this.geburtsdatum.Name = "geburtsdatum";
            this.markerProvider1.SetNoteLinkText(this.geburtsdatum, "");
            this.markerProvider1.SetNoteText(this.geburtsdatum, "");
            this.geburtsdatum.Size = new System.Drawing.Size(90, 22);
            this.geburtsdatum.TabIndex = 0;
            this.geburtsdatum.TextBoxType = Torderel.Framework.Windows.Controls.ExtendedTextBox.TextBoxTypes.RealDate;
            this.geburtsdatum.Validating += new System.ComponentModel.CancelEventHandler(this.GeburtsdatumValidating);
            this.geburtsdatum.Validated += new System.EventHandler(this.BtnOKClick);
            // 
            // isLebend
            // 
            this.isLebend.AutoSize = true;
            this.isLebend.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourcePersonBearbeiten, "IsLebend", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.isLebend.Location = new System.Drawing.Point(205, 3);
            this.isLebend.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.isLebend.Name = "isLebend";
            this.isLebend.Size = new System.Drawing.Size(62, 17);
            this.isLebend.TabIndex = 1;
            this.isLebend.Text = "Lebend";
            this.isLebend.UseVisualStyleBackColor = true;
            this.isLebend.CheckedChanged += new System.EventHandler(this.VorverstorbenAkzeptieren);
            this.isLebend.Validated += new System.EventHandler(this.BtnOKClick);
            // 
            // extendedLabel3
            // 
            this.extendedLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.extendedLabel3.Location = new System.Drawing.Point(0, 0);
            this.extendedLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.extendedLabel3.Name = "extendedLabel3";
            this.extendedLabel3.Size = new System.Drawing.Size(100, 23);
            this.extendedLabel3.TabIndex = 3;
            this.extendedLabel3.Text = "Geburtsdatum:";
            this.extendedLabel3.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // extendedGatte
            // 
            this.extendedGatte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.extendedGatte.Location = new System.Drawing.Point(415, 66);
            this.extendedGatte.Margin = new System.Windows.Forms.Padding(0);
            this.extendedGatte.Name = "extendedGatte";
            this.extendedGatte.Size = new System.Drawing.Size(120, 23);
            this.extendedGatte.TabIndex = 7;
            this.extendedGatte.Text = "Gatte / Lebenspartner:";
            this.extendedGatte.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // panelInfo
            // 
            this.panelInfo.AutoSize = true;
            this.panelInfo.Controls.Add(this.panelFamilienstand);
            this.panelInfo.Controls.Add(this.panelAngabenZurErbschaft);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfo.Location = new System.Drawing.Point(10, 142);
            this.panelInfo.Margin = new System.Windows.Forms.Padding(0);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(871, 175);
            this.panelInfo.TabIndex = 6;
            // 
            // panelFamilienstand
            // 
            this.panelFamilienstand.AutoSize = true;
            this.panelFamilienstand.ColumnCount = 9;
            this.panelFamilienstand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.panelFamilienstand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.panelFamilienstand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.panelFamilienstand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelFamilienstand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.panelFamilienstand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelFamilienstand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.panelFamilienstand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelFamilienstand.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelFamilienstand.Controls.Add(this.gueterstand, 3, 3);
            this.panelFamilienstand.Controls.Add(this.familienstand, 3, 1);
            this.panelFamilienstand.Controls.Add(this.extendedLabel18, 5, 3);
            this.panelFamilienstand.Controls.Add(this.extendedLabel17, 5, 1);
            this.panelFamilienstand.Controls.Add(this.extendedLabel16, 1, 3);
            this.panelFamilienstand.Controls.Add(this.extendedLabel15, 1, 1);
            this.panelFamilienstand.Controls.Add(this.familienstandSeit, 7, 1);
            this.panelFamilienstand.Controls.Add(this.gueterstandSeit, 7, 3);
            this.panelFamilienstand.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourcePersonBearbeiten, "IsEigentuemer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.panelFamilienstand.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourcePersonBearbeiten, "IsEigentuemer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.panelFamilienstand.Location = new System.Drawing.Point(500, 34);
            this.panelFamilienstand.Margin = new System.Windows.Forms.Padding(0);
            this.panelFamilienstand.Name = "panelFamilienstand";
            this.panelFamilienstand.RowCount = 5;
            this.panelFamilienstand.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.panelFamilienstand.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelFamilienstand.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.panelFamilienstand.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelFamilienstand.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelFamilienstand.Size = new System.Drawing.Size(535, 60);
            this.panelFamilienstand.TabIndex = 0;
            // 
            // gueterstand
            // 
            this.gueterstand.Caption = "";
            this.gueterstand.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.gueterstand.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSourcePersonBearbeiten, "Gueterstand", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gueterstand.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourcePersonBearbeiten, "GueterstandEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gueterstand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gueterstand.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
            this.gueterstand.Location = new System.Drawing.Point(105, 31);
            this.markerProvider1.SetMandatory(this.gueterstand, true);
            this.gueterstand.Margin = new System.Windows.Forms.Padding(0);
            this.gueterstand.Name = "gueterstand";
            this.markerProvider1.SetNoteLinkText(this.gueterstand, "");
            this.markerProvider1.SetNoteText(this.gueterstand, "");
            this.gueterstand.Size = new System.Drawing.Size(300, 23);
            this.gueterstand.TabIndex = 2;
            this.gueterstand.Validating += new System.ComponentModel.CancelEventHandler(this.GueterstandValidating);
            this.gueterstand.Validated += new System.EventHandler(this.BtnOKClick);
            // 
            // familienstand
            // 
            this.familienstand.Caption = "";
            this.familienstand.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.familienstand.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSourcePersonBearbeiten, "Familienstand", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.familienstand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.familienstand.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
            this.familienstand.Location = new System.Drawing.Point(105, 0);
            this.markerProvider1.SetMandatory(this.familienstand, true);
            this.familienstand.Margin = new System.Windows.Forms.Padding(0);
            this.familienstand.Name = "familienstand";
            this.markerProvider1.SetNoteLinkText(this.familienstand, "");
            this.markerProvider1.SetNoteText(this.familienstand, "");
            this.familienstand.Size = new System.Drawing.Size(300, 23);
            this.familienstand.TabIndex = 0;
            this.familienstand.Validating += new System.ComponentModel.CancelEventHandler(this.FamilienstandValidating);
            this.familienstand.Validated += new System.EventHandler(this.BtnOKClick);
            // 
            // extendedLabel18
            // 
            this.extendedLabel18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.extendedLabel18.Location = new System.Drawing.Point(415, 31);
            this.extendedLabel18.Margin = new System.Windows.Forms.Padding(0);
            this.extendedLabel18.Name = "extendedLabel18";
            this.extendedLabel18.Size = new System.Drawing.Size(30, 22);
            this.extendedLabel18.TabIndex = 3;
            this.extendedLabel18.Text = "Seit:";
            this.extendedLabel18.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // extendedLabel17
            // 
            this.extendedLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.extendedLabel17.Location = new System.Drawing.Point(415, 0);
            this.extendedLabel17.Margin = new System.Windows.Forms.Padding(0);
            this.extendedLabel17.Name = "extendedLabel17";
            this.extendedLabel17.Size = new System.Drawing.Size(30, 23);
            this.extendedLabel17.TabIndex = 2;
            this.extendedLabel17.Text = "Seit:";
            this.extendedLabel17.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // extendedLabel16
            // 
            this.extendedLabel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.extendedLabel16.Location = new System.Drawing.Point(0, 31);
            this.extendedLabel16.Margin = new System.Windows.Forms.Padding(0);
            this.extendedLabel16.Name = "extendedLabel16";
            this.extendedLabel16.Size = new System.Drawing.Size(100, 23);
            this.extendedLabel16.TabIndex = 1;
            this.extendedLabel16.Text = "Güterstand:";
            this.extendedLabel16.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // extendedLabel15
            // 
            this.extendedLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.extendedLabel15.Location = new System.Drawing.Point(0, 0);
            this.extendedLabel15.Margin = new System.Windows.Forms.Padding(0);
            this.extendedLabel15.Name = "extendedLabel15";
            this.extendedLabel15.Size = new System.Drawing.Size(100, 26);
            this.extendedLabel15.TabIndex = 0;
            this.extendedLabel15.Text = "Familienstand:";
            this.extendedLabel15.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // familienstandSeit
            // 
            this.familienstandSeit.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.familienstandSeit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourcePersonBearbeiten, "FamilienstandSeit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.familienstandSeit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourcePersonBearbeiten, "FamilienstandSeitEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.familienstandSeit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.familienstandSeit.Location = new System.Drawing.Point(450, 0);
            this.markerProvider1.SetMandatory(this.familienstandSeit, true);
            this.familienstandSeit.Margin = new System.Windows.Forms.Padding(0);
            this.familienstandSeit.MaxLength = 10;
            this.familienstandSeit.Name = "familienstandSeit";
            this.markerProvider1.SetNoteLinkText(this.familienstandSeit, "");
            this.markerProvider1.SetNoteText(this.familienstandSeit, "");
            this.familienstandSeit.Size = new System.Drawing.Size(85, 22);
            this.familienstandSeit.TabIndex = 1;
            this.familienstandSeit.TextBoxType = Torderel.Framework.Windows.Controls.ExtendedTextBox.TextBoxTypes.RealDate;
            this.familienstandSeit.Validating += new System.ComponentModel.CancelEventHandler(this.FamilienstandSeitValidating);
            this.familienstandSeit.Validated += new System.EventHandler(this.BtnOKClick);
            // 
            // gueterstandSeit
            // 
            this.gueterstandSeit.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.gueterstandSeit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourcePersonBearbeiten, "GueterstandSeit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gueterstandSeit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourcePersonBearbeiten, "GueterstandEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gueterstandSeit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gueterstandSeit.Location = new System.Drawing.Point(450, 31);
            this.markerProvider1.SetMandatory(this.gueterstandSeit, true);
            this.gueterstandSeit.Margin = new System.Windows.Forms.Padding(0);
            this.gueterstandSeit.MaxLength = 10;
            this.gueterstandSeit.Name = "gueterstandSeit";
            this.markerProvider1.SetNoteLinkText(this.gueterstandSeit, "");
            this.markerProvider1.SetNoteText(this.gueterstandSeit, "");
            this.gueterstandSeit.Size = new System.Drawing.Size(85, 22);
            this.gueterstandSeit.TabIndex = 3;
            this.gueterstandSeit.TextBoxType = Torderel.Framework.Windows.Controls.ExtendedTextBox.TextBoxTypes.RealDate;
            this.gueterstandSeit.Validating += new System.ComponentModel.CancelEventHandler(this.GueterstandSeitValidating);
            this.gueterstandSeit.Validated += new System.EventHandler(this.BtnOKClick);
            // 
            // panelAngabenZurErbschaft
            // 
            this.panelAngabenZurErbschaft.ColumnCount = 10;
            this.panelAngabenZurErbschaft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.panelAngabenZurErbschaft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.panelAngabenZurErbschaft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.panelAngabenZurErbschaft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelAngabenZurErbschaft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.panelAngabenZurErbschaft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelAngabenZurErbschaft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.panelAngabenZurErbschaft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelAngabenZurErbschaft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 555F));
            this.panelAngabenZurErbschaft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelAngabenZurErbschaft.Controls.Add(this.gewillkuerteQuoteNenner, 7, 3);
            this.panelAngabenZurErbschaft.Controls.Add(this.gewillkuerteQuoteZaehler, 3, 3);
            this.panelAngabenZurErbschaft.Controls.Add(this.extendedLabel13, 5, 3);
            this.panelAngabenZurErbschaft.Controls.Add(this.extendedLabel8, 1, 3);
            this.panelAngabenZurErbschaft.Controls.Add(this.angabenZurErbschaft, 1, 1);
            this.panelAngabenZurErbschaft.Controls.Add(this.extendedLabel10, 1, 5);
            this.panelAngabenZurErbschaft.Controls.Add(this.erbverzicht, 3, 5);
            this.panelAngabenZurErbschaft.Controls.Add(this.isAusschlagung, 1, 9);
            this.panelAngabenZurErbschaft.Controls.Add(this.IsPflichteilsverzicht, 1, 7);
            this.panelAngabenZurErbschaft.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourcePersonBearbeiten, "IsWithAngabenErbschaft", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.panelAngabenZurErbschaft.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourcePersonBearbeiten, "IsWithAngabenErbschaft", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.panelAngabenZurErbschaft.Location = new System.Drawing.Point(15, 0);
            this.panelAngabenZurErbschaft.Margin = new System.Windows.Forms.Padding(0);
            this.panelAngabenZurErbschaft.Name = "panelAngabenZurErbschaft";
            this.panelAngabenZurErbschaft.RowCount = 11;
            this.panelAngabenZurErbschaft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.panelAngabenZurErbschaft.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelAngabenZurErbschaft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.panelAngabenZurErbschaft.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelAngabenZurErbschaft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.panelAngabenZurErbschaft.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelAngabenZurErbschaft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.panelAngabenZurErbschaft.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelAngabenZurErbschaft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.panelAngabenZurErbschaft.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelAngabenZurErbschaft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelAngabenZurErbschaft.Size = new System.Drawing.Size(468, 154);
            this.panelAngabenZurErbschaft.TabIndex = 1;
            // 
            // gewillkuerteQuoteNenner
            // 
            this.gewillkuerteQuoteNenner.Caption = "";
            this.gewillkuerteQuoteNenner.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.gewillkuerteQuoteNenner.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourcePersonBearbeiten, "GewillkuerteQuoteNenner", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.gewillkuerteQuoteNenner.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourcePersonBearbeiten, "IsErbeinsetzungGewillkuert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gewillkuerteQuoteNenner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gewillkuerteQuoteNenner.Location = new System.Drawing.Point(205, 39);
            this.gewillkuerteQuoteNenner.Margin = new System.Windows.Forms.Padding(0);
            this.gewillkuerteQuoteNenner.Name = "gewillkuerteQuoteNenner";
            this.markerProvider1.SetNoteLinkText(this.gewillkuerteQuoteNenner, "");
            this.markerProvider1.SetNoteText(this.gewillkuerteQuoteNenner, "");
            this.gewillkuerteQuoteNenner.Size = new System.Drawing.Size(80, 22);
            this.gewillkuerteQuoteNenner.TabIndex = 1;
            this.gewillkuerteQuoteNenner.TextAlign = Torderel.Framework.Windows.Controls.Alignment.Right;
            this.gewillkuerteQuoteNenner.Validating += new System.ComponentModel.CancelEventHandler(this.GewillkuerteQuoteNennerValidating);
            this.gewillkuerteQuoteNenner.Validated += new System.EventHandler(this.BtnOKClick);
            // 
            // gewillkuerteQuoteZaehler
            // 
            this.gewillkuerteQuoteZaehler.Caption = "";
            this.gewillkuerteQuoteZaehler.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.gewillkuerteQuoteZaehler.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourcePersonBearbeiten, "GewillkuerteQuoteZaehler", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.gewillkuerteQuoteZaehler.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourcePersonBearbeiten, "IsErbeinsetzungGewillkuert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gewillkuerteQuoteZaehler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gewillkuerteQuoteZaehler.Location = new System.Drawing.Point(105, 39);
            this.gewillkuerteQuoteZaehler.Margin = new System.Windows.Forms.Padding(0);
            this.gewillkuerteQuoteZaehler.Name = "gewillkuerteQuoteZaehler";
            this.markerProvider1.SetNoteLinkText(this.gewillkuerteQuoteZaehler, "");
            this.markerProvider1.SetNoteText(this.gewillkuerteQuoteZaehler, "");
            this.gewillkuerteQuoteZaehler.Size = new System.Drawing.Size(80, 22);
            this.gewillkuerteQuoteZaehler.TabIndex = 0;
            this.gewillkuerteQuoteZaehler.TextAlign = Torderel.Framework.Windows.Controls.Alignment.Right;
            this.gewillkuerteQuoteZaehler.Validating += new System.ComponentModel.CancelEventHandler(this.GewillkuerteQuoteZaehlerValidating);
            this.gewillkuerteQuoteZaehler.Validated += new System.EventHandler(this.BtnOKClick);
            // 
            // extendedLabel13
            // 
            this.extendedLabel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.extendedLabel13.Location = new System.Drawing.Point(190, 39);
            this.extendedLabel13.Margin = new System.Windows.Forms.Padding(0);
            this.extendedLabel13.Name = "extendedLabel13";
            this.extendedLabel13.Size = new System.Drawing.Size(10, 26);
            this.extendedLabel13.TabIndex = 6;
            this.extendedLabel13.Text = "/";
            this.extendedLabel13.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // extendedLabel8
            // 
            this.extendedLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.extendedLabel8.Location = new System.Drawing.Point(0, 42);
            this.extendedLabel8.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.extendedLabel8.Name = "extendedLabel8";
            this.extendedLabel8.Size = new System.Drawing.Size(95, 23);
            this.extendedLabel8.TabIndex = 1;
            this.extendedLabel8.Text = "Gewillkürte Quote:";
            this.extendedLabel8.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // angabenZurErbschaft
            // 
            this.panelAngabenZurErbschaft.SetColumnSpan(this.angabenZurErbschaft, 9);
            this.angabenZurErbschaft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.angabenZurErbschaft.Location = new System.Drawing.Point(0, 10);
            this.angabenZurErbschaft.Margin = new System.Windows.Forms.Padding(0);
            this.angabenZurErbschaft.Name = "angabenZurErbschaft";
            this.angabenZurErbschaft.Size = new System.Drawing.Size(468, 24);
            this.angabenZurErbschaft.TabIndex = 0;
            this.angabenZurErbschaft.TabStop = false;
            this.angabenZurErbschaft.Text = "Angaben zur Erbschaft für Lebende in Planszenarien:";
            // 
            // extendedLabel10
            // 
            this.extendedLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.extendedLabel10.Location = new System.Drawing.Point(0, 70);
            this.extendedLabel10.Margin = new System.Windows.Forms.Padding(0);
            this.extendedLabel10.Name = "extendedLabel10";
            this.extendedLabel10.Size = new System.Drawing.Size(100, 23);
            this.extendedLabel10.TabIndex = 3;
            this.extendedLabel10.Text = "Erbverzicht:";
            this.extendedLabel10.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // erbverzicht
            // 
            this.erbverzicht.Caption = "";
            this.erbverzicht.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.panelAngabenZurErbschaft.SetColumnSpan(this.erbverzicht, 6);
            this.erbverzicht.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSourcePersonBearbeiten, "ArtVerzicht", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.erbverzicht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.erbverzicht.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
            this.erbverzicht.Location = new System.Drawing.Point(105, 70);
            this.erbverzicht.Margin = new System.Windows.Forms.Padding(0);
            this.erbverzicht.Name = "erbverzicht";
            this.markerProvider1.SetNoteLinkText(this.erbverzicht, "");
            this.markerProvider1.SetNoteText(this.erbverzicht, "");
            this.erbverzicht.Size = new System.Drawing.Size(735, 23);
            this.erbverzicht.TabIndex = 2;
            this.erbverzicht.Validated += new System.EventHandler(this.BtnOKClick);
            // 
            // isAusschlagung
            // 
            this.isAusschlagung.AutoSize = true;
            this.panelAngabenZurErbschaft.SetColumnSpan(this.isAusschlagung, 3);
            this.isAusschlagung.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourcePersonBearbeiten, "IsAusschlagung", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.isAusschlagung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.isAusschlagung.Location = new System.Drawing.Point(3, 126);
            this.isAusschlagung.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.isAusschlagung.Name = "isAusschlagung";
            this.isAusschlagung.Size = new System.Drawing.Size(182, 17);
            this.isAusschlagung.TabIndex = 4;
            this.isAusschlagung.Text = "Ausschlagung";
            this.isAusschlagung.UseVisualStyleBackColor = true;
            this.isAusschlagung.CheckedChanged += new System.EventHandler(this.AusschlagungAkzeptieren);
            this.isAusschlagung.Validated += new System.EventHandler(this.BtnOKClick);
            // 
            // IsPflichteilsverzicht
            // 
            this.IsPflichteilsverzicht.AutoSize = true;
            this.panelAngabenZurErbschaft.SetColumnSpan(this.IsPflichteilsverzicht, 3);
            this.IsPflichteilsverzicht.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourcePersonBearbeiten, "IsPflichtteilsverzicht", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.IsPflichteilsverzicht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IsPflichteilsverzicht.Location = new System.Drawing.Point(3, 101);
            this.IsPflichteilsverzicht.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.IsPflichteilsverzicht.Name = "IsPflichteilsverzicht";
            this.IsPflichteilsverzicht.Size = new System.Drawing.Size(182, 17);
            this.IsPflichteilsverzicht.TabIndex = 3;
            this.IsPflichteilsverzicht.Text = "Pflichtteilsverzicht";
            this.IsPflichteilsverzicht.UseVisualStyleBackColor = true;
            this.IsPflichteilsverzicht.Validated += new System.EventHandler(this.BtnOKClick);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // markerProvider1
            // 
            this.markerProvider1.LegacyFieldColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.markerProvider1.NoteFieldColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            // 
            // PersonBearbeitenSmartpart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelGesamt);
            this.Name = "PersonBearbeitenSmartpart";
            this.Size = new System.Drawing.Size(891, 317);
            this.panelGesamt.ResumeLayout(false);
            this.panelGesamt.PerformLayout();
            this.panelPersoenlicheAngaben.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePersonBearbeiten)).EndInit();
            this.extendedTableLayoutPanelGeburtsdatum.ResumeLayout(false);
            this.extendedTableLayoutPanelGeburtsdatum.PerformLayout();
            this.panelInfo.ResumeLayout(false);
            this.panelInfo.PerformLayout();
            this.panelFamilienstand.ResumeLayout(false);
            this.panelAngabenZurErbschaft.ResumeLayout(false);
            this.panelAngabenZurErbschaft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel panelGesamt;
        private TableLayoutPanel panelPersoenlicheAngaben;
        private TableLayoutPanel panelAngabenZurErbschaft;
        private Framework.Windows.Controls.ExtendedTableLayoutPanel panelFamilienstand;
        private Framework.Windows.Controls.ExtendedGroupBox angabenZurErbschaft;
        private Framework.Windows.Controls.ExtendedLabel extendedLabel4;
        private Framework.Windows.Controls.ExtendedLabel extendedLabel3;
        private Framework.Windows.Controls.ExtendedLabel extendedLabel2;
        private Framework.Windows.Controls.ExtendedLabel extendedLabel1;
        private Framework.Windows.Controls.ExtendedLabel extendedGatte;
        private Framework.Windows.Controls.ExtendedLabel extendedLabel6;
        private Framework.Windows.Controls.ExtendedLabel extendedLabel5;
        private Framework.Windows.Controls.ExtendedComboBox gatte;
        private Framework.Windows.Controls.ExtendedComboBox mutter;
        private Framework.Windows.Controls.ExtendedComboBox vater;
        private Framework.Windows.Controls.ExtendedLabel extendedLabel10;
        private Framework.Windows.Controls.ExtendedLabel extendedLabel8;
        private Framework.Windows.Controls.ExtendedComboBox erbverzicht;
        private Framework.Windows.Controls.ExtendedLabel extendedLabel13;
        private Framework.Windows.Controls.ExtendedTextBox gewillkuerteQuoteNenner;
        private Framework.Windows.Controls.ExtendedTextBox gewillkuerteQuoteZaehler;
        private Framework.Windows.Controls.ExtendedCheckBox isAusschlagung;
        private Framework.Windows.Controls.ExtendedCheckBox IsPflichteilsverzicht;
        private WindowSmartPartInfo windowSmartPartInfo1;
        private ErrorProvider errorProvider1;
        private Framework.Windows.Controls.ExtenderProviders.MarkerProvider markerProvider1;
        private BindingSource bindingSourcePersonBearbeiten;
        private Framework.Windows.Controls.ExtendedLinkLabel sddAdressatenAuswahl;
        private Framework.Windows.Controls.ExtendedTextBox personName;
        private Framework.Windows.Controls.ExtendedTextBox personVorname;
        private Framework.Windows.Controls.ExtendedTextBox geburtsdatum;
        private Framework.Windows.Controls.ExtendedCheckBox isLebend;
        private Framework.Windows.Controls.ExtendedOptionSet rbGeschlecht;
        private Framework.Windows.Controls.ExtendedLabel extendedLabel18;
        private Framework.Windows.Controls.ExtendedLabel extendedLabel17;
        private Framework.Windows.Controls.ExtendedLabel extendedLabel16;
        private Framework.Windows.Controls.ExtendedLabel extendedLabel15;
        private Framework.Windows.Controls.ExtendedComboBox gueterstand;
        private Framework.Windows.Controls.ExtendedComboBox familienstand;
        private Framework.Windows.Controls.ExtendedTextBox familienstandSeit;
        private Framework.Windows.Controls.ExtendedTextBox gueterstandSeit;
        private Framework.Windows.Controls.ExtendedLabel extendedLabel12;
        private Framework.Windows.Controls.ExtendedComboBox beziehung;
        private System.Windows.Forms.Panel panelInfo;
        private Framework.Windows.Controls.ExtendedTableLayoutPanel extendedTableLayoutPanelGeburtsdatum;
        private SmartPartInfoProvider infoProvider;
    }
}
