namespace Torderel.DORVAFEN.UI.EFVerpflAusWiederkLeistungen 
{
    partial class EFVerpflAusWiederkLeistungenErfassungView
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            Controller.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(ControllerPropertyChanged);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EFVerpflAusWiederkLeistungenErfassungView));
            this.tlpMain = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.txtKapWertBer2 = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.bindingSourceEFVerpflAusWiederkLeistungen = new System.Windows.Forms.BindingSource(this.components);
            this.txtKapWertBer1 = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtKapitalwertSW = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtJahreswertSW = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtKapitalwertVW = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.cbZweiterBerechtigter = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
            this.lbZweiterBerechtigter = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.cbBerechtigter = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
            this.lbBerechtigter = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbKapitalwertSW = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbJahreswertSW = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbKapitalwertVW = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.extgpBerechnungsdaten = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.lbBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.extGBAllgemein = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.txtBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.markerProvider1 = new Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider();
            this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.tlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFVerpflAusWiederkLeistungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            resources.ApplyResources(this.tlpMain, "tlpMain");
            this.tlpMain.Controls.Add(this.txtKapWertBer2, 3, 10);
            this.tlpMain.Controls.Add(this.txtKapWertBer1, 3, 8);
            this.tlpMain.Controls.Add(this.txtKapitalwertSW, 3, 6);
            this.tlpMain.Controls.Add(this.txtJahreswertSW, 3, 5);
            this.tlpMain.Controls.Add(this.txtKapitalwertVW, 3, 4);
            this.tlpMain.Controls.Add(this.cbZweiterBerechtigter, 3, 9);
            this.tlpMain.Controls.Add(this.lbZweiterBerechtigter, 1, 9);
            this.tlpMain.Controls.Add(this.cbBerechtigter, 3, 7);
            this.tlpMain.Controls.Add(this.lbBerechtigter, 1, 7);
            this.tlpMain.Controls.Add(this.lbKapitalwertSW, 1, 6);
            this.tlpMain.Controls.Add(this.lbJahreswertSW, 1, 5);
            this.tlpMain.Controls.Add(this.lbKapitalwertVW, 1, 4);
            this.tlpMain.Controls.Add(this.extgpBerechnungsdaten, 1, 3);
            this.tlpMain.Controls.Add(this.lbBezeichnung, 1, 2);
            this.tlpMain.Controls.Add(this.extGBAllgemein, 1, 1);
            this.tlpMain.Controls.Add(this.txtBezeichnung, 3, 2);
            this.tlpMain.Name = "tlpMain";
            // 
            // txtKapWertBer2
            // 
            this.txtKapWertBer2.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtKapWertBer2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFVerpflAusWiederkLeistungen, "KapWertBerecht2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            resources.ApplyResources(this.txtKapWertBer2, "txtKapWertBer2");
            this.txtKapWertBer2.Name = "txtKapWertBer2";
            this.markerProvider1.SetNoteLinkText(this.txtKapWertBer2, "");
            this.markerProvider1.SetNoteText(this.txtKapWertBer2, "");
            this.txtKapWertBer2.ReadOnly = true;
            // 
            // bindingSourceEFVerpflAusWiederkLeistungen
            // 
            this.bindingSourceEFVerpflAusWiederkLeistungen.DataSource = typeof(EFVerpflAusWiederkLeistungenErfassungController);
            // 
            // txtKapWertBer1
            // 
            this.txtKapWertBer1.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtKapWertBer1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFVerpflAusWiederkLeistungen, "KapWertBerecht1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            resources.ApplyResources(this.txtKapWertBer1, "txtKapWertBer1");
            this.txtKapWertBer1.Name = "txtKapWertBer1";
            this.markerProvider1.SetNoteLinkText(this.txtKapWertBer1, "");
            this.markerProvider1.SetNoteText(this.txtKapWertBer1, "");
            this.txtKapWertBer1.ReadOnly = true;
            // 
            // txtKapitalwertSW
            // 
            this.txtKapitalwertSW.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtKapitalwertSW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFVerpflAusWiederkLeistungen, "Steuerwert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            resources.ApplyResources(this.txtKapitalwertSW, "txtKapitalwertSW");
            this.markerProvider1.SetMandatory(this.txtKapitalwertSW, true);
            this.txtKapitalwertSW.Name = "txtKapitalwertSW";
            this.markerProvider1.SetNoteLinkText(this.txtKapitalwertSW, "");
            this.markerProvider1.SetNoteText(this.txtKapitalwertSW, "");
            this.txtKapitalwertSW.Validated += new System.EventHandler(this.TxtKapitalwertSWValidated);
            // 
            // txtJahreswertSW
            // 
            this.txtJahreswertSW.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtJahreswertSW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFVerpflAusWiederkLeistungen, "Jahreswert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            resources.ApplyResources(this.txtJahreswertSW, "txtJahreswertSW");
            this.txtJahreswertSW.Name = "txtJahreswertSW";
            this.markerProvider1.SetNoteLinkText(this.txtJahreswertSW, "");
            this.markerProvider1.SetNoteText(this.txtJahreswertSW, "");
            // 
            // txtKapitalwertVW
            // 
            this.txtKapitalwertVW.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtKapitalwertVW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFVerpflAusWiederkLeistungen, "Verkehrswert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            resources.ApplyResources(this.txtKapitalwertVW, "txtKapitalwertVW");
            this.markerProvider1.SetMandatory(this.txtKapitalwertVW, true);
            this.txtKapitalwertVW.Name = "txtKapitalwertVW";
            this.markerProvider1.SetNoteLinkText(this.txtKapitalwertVW, "");
            this.markerProvider1.SetNoteText(this.txtKapitalwertVW, "");
            this.txtKapitalwertVW.Validated += new System.EventHandler(this.TxtKapitalwertVWValidated);
            // 
            // cbZweiterBerechtigter
            // 
            this.cbZweiterBerechtigter.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.cbZweiterBerechtigter, 5);
            this.cbZweiterBerechtigter.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSourceEFVerpflAusWiederkLeistungen, "IdBerechtigter2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbZweiterBerechtigter.DisplayMember = "Value";
            this.cbZweiterBerechtigter.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbZweiterBerechtigter, "cbZweiterBerechtigter");
            this.cbZweiterBerechtigter.Name = "cbZweiterBerechtigter";
            this.markerProvider1.SetNoteLinkText(this.cbZweiterBerechtigter, "");
            this.markerProvider1.SetNoteText(this.cbZweiterBerechtigter, "");
            this.cbZweiterBerechtigter.ValueMember = "Key";
            // 
            // lbZweiterBerechtigter
            // 
            resources.ApplyResources(this.lbZweiterBerechtigter, "lbZweiterBerechtigter");
            this.lbZweiterBerechtigter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbZweiterBerechtigter.Name = "lbZweiterBerechtigter";
            this.lbZweiterBerechtigter.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // cbBerechtigter
            // 
            this.cbBerechtigter.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.cbBerechtigter, 5);
            this.cbBerechtigter.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSourceEFVerpflAusWiederkLeistungen, "IdBerechtigter1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbBerechtigter.DisplayMember = "Value";
            this.cbBerechtigter.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbBerechtigter, "cbBerechtigter");
            this.cbBerechtigter.Name = "cbBerechtigter";
            this.markerProvider1.SetNoteLinkText(this.cbBerechtigter, "");
            this.markerProvider1.SetNoteText(this.cbBerechtigter, "");
            this.cbBerechtigter.ValueMember = "Key";
            // 
            // lbBerechtigter
            // 
            resources.ApplyResources(this.lbBerechtigter, "lbBerechtigter");
            this.lbBerechtigter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbBerechtigter.Name = "lbBerechtigter";
            this.lbBerechtigter.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbKapitalwertSW
            // 
            resources.ApplyResources(this.lbKapitalwertSW, "lbKapitalwertSW");
            this.lbKapitalwertSW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbKapitalwertSW.Name = "lbKapitalwertSW";
            this.lbKapitalwertSW.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbJahreswertSW
            // 
            resources.ApplyResources(this.lbJahreswertSW, "lbJahreswertSW");
            this.lbJahreswertSW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbJahreswertSW.Name = "lbJahreswertSW";
            this.lbJahreswertSW.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // lbKapitalwertVW
            // 
            resources.ApplyResources(this.lbKapitalwertVW, "lbKapitalwertVW");
            this.lbKapitalwertVW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbKapitalwertVW.Name = "lbKapitalwertVW";
            this.lbKapitalwertVW.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // extgpBerechnungsdaten
            // 
            this.tlpMain.SetColumnSpan(this.extgpBerechnungsdaten, 6);
            resources.ApplyResources(this.extgpBerechnungsdaten, "extgpBerechnungsdaten");
            this.extgpBerechnungsdaten.Name = "extgpBerechnungsdaten";
            // 
            // lbBezeichnung
            // 
            resources.ApplyResources(this.lbBezeichnung, "lbBezeichnung");
            this.lbBezeichnung.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbBezeichnung.Name = "lbBezeichnung";
            this.lbBezeichnung.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
            // 
            // extGBAllgemein
            // 
            this.tlpMain.SetColumnSpan(this.extGBAllgemein, 6);
            resources.ApplyResources(this.extGBAllgemein, "extGBAllgemein");
            this.extGBAllgemein.Name = "extGBAllgemein";
            // 
            // txtBezeichnung
            // 
            this.txtBezeichnung.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.txtBezeichnung, 5);
            this.txtBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFVerpflAusWiederkLeistungen, "Bezeichnung", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtBezeichnung, "txtBezeichnung");
            this.markerProvider1.SetMandatory(this.txtBezeichnung, true);
            this.txtBezeichnung.Name = "txtBezeichnung";
            this.markerProvider1.SetNoteLinkText(this.txtBezeichnung, "");
            this.markerProvider1.SetNoteText(this.txtBezeichnung, "");
            this.txtBezeichnung.Validated += new System.EventHandler(this.TxtBezeichnungValidated);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            resources.ApplyResources(this.errorProvider1, "errorProvider1");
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
            this.infoProvider.Items.Add(((Torderel.Framework.PresentationModel.SmartParts.ISmartPartInfo)(this.windowSmartPartInfo1)));
            // 
            // EFVerpflAusWiederkLeistungenErfassungView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Name = "EFVerpflAusWiederkLeistungenErfassungView";
            this.tlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFVerpflAusWiederkLeistungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        
        #endregion

        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpMain;
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox extGBAllgemein;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbBezeichnung;
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox extgpBerechnungsdaten;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbKapitalwertVW;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbJahreswertSW;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbKapitalwertSW;
        private Torderel.Framework.Windows.Controls.ExtendedComboBox cbBerechtigter;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbBerechtigter;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbZweiterBerechtigter;
        private Torderel.Framework.Windows.Controls.ExtendedComboBox cbZweiterBerechtigter;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBezeichnung;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtKapitalwertVW;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtJahreswertSW;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtKapitalwertSW;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.BindingSource bindingSourceEFVerpflAusWiederkLeistungen;
        private Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider markerProvider1;
        private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo1;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtKapWertBer2;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtKapWertBer1;
        
        private System.Windows.Forms.BindingSource berechtigter1BindingSource;
        private System.Windows.Forms.BindingSource berechtigter2BindingSource;
        private EFVerpflAusWiederkLeistungenErfassungController controller;
        private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;
    }
}
