namespace Torderel.DORVAFEN.UI.EFSonstigeErwerbeErbSt
{
    partial class EFSonstigeErwerbeErbStErfassungView
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EFSonstigeErwerbeErbStErfassungView));
            this.bindingSourceEFSonstigeErwerbeErbStErfassung = new System.Windows.Forms.BindingSource(this.components);
            this.markerProvider1 = new Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider();
            this.txtBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtSteuerwert = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.extGBAllgemein = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.lbBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbJahreswertSw = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.tlpMain = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFSonstigeErwerbeErbStErfassung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSourceEFSonstigeErwerbeErbStErfassung
            // 
            this.bindingSourceEFSonstigeErwerbeErbStErfassung.DataSource = typeof(Torderel.DORVAFEN.UI.EFSonstigeErwerbeErbSt.EFSonstigeErwerbeErbStErfassungController);
            this.bindingSourceEFSonstigeErwerbeErbStErfassung.CurrentChanged += new System.EventHandler(this.bindingSourceEFSonstigeErwerbeErbStErfassung_CurrentChanged);
            // 
            // markerProvider1
            // 
            this.markerProvider1.LegacyFieldColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.markerProvider1.NoteFieldColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            // 
            // txtBezeichnung
            // 
            this.txtBezeichnung.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Default;
            this.tlpMain.SetColumnSpan(this.txtBezeichnung, 5);
            this.txtBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFSonstigeErwerbeErbStErfassung, "Bezeichnung", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
            // txtSteuerwert
            // 
            this.txtSteuerwert.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Default;
            this.txtSteuerwert.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFSonstigeErwerbeErbStErfassung, "Steuerwert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtSteuerwert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSteuerwert.Location = new System.Drawing.Point(280, 63);
            this.txtSteuerwert.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.txtSteuerwert.Name = "txtSteuerwert";
            this.markerProvider1.SetNoteLinkText(this.txtSteuerwert, "");
            this.markerProvider1.SetNoteText(this.txtSteuerwert, "");
            this.txtSteuerwert.Size = new System.Drawing.Size(120, 22);
            this.txtSteuerwert.TabIndex = 13;
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
            // 
            // windowSmartPartInfo1
            // 
            this.windowSmartPartInfo1.AcceptButton = null;
            this.windowSmartPartInfo1.CancelButton = null;
            this.windowSmartPartInfo1.Description = "";
            this.windowSmartPartInfo1.Title = "";
            this.infoProvider.Items.Add(this.windowSmartPartInfo1);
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
            this.lbBezeichnung.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // lbJahreswertSw
            // 
            this.tlpMain.SetColumnSpan(this.lbJahreswertSw, 2);
            this.lbJahreswertSw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbJahreswertSw.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbJahreswertSw.Location = new System.Drawing.Point(10, 63);
            this.lbJahreswertSw.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lbJahreswertSw.Name = "lbJahreswertSw";
            this.lbJahreswertSw.Size = new System.Drawing.Size(260, 23);
            this.lbJahreswertSw.TabIndex = 12;
            this.lbJahreswertSw.Text = "Steuerwert:";
            this.lbJahreswertSw.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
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
            this.tlpMain.Controls.Add(this.txtSteuerwert, 4, 8);
            this.tlpMain.Controls.Add(this.lbJahreswertSw, 1, 8);
            this.tlpMain.Controls.Add(this.txtBezeichnung, 4, 2);
            this.tlpMain.Controls.Add(this.lbBezeichnung, 1, 2);
            this.tlpMain.Controls.Add(this.extGBAllgemein, 1, 1);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 17;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMain.Size = new System.Drawing.Size(800, 466);
            this.tlpMain.TabIndex = 0;
            // 
            // EFSonstigeErwerbeErbStErfassungView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.MinimumSize = new System.Drawing.Size(800, 466);
            this.Name = "EFSonstigeErwerbeErbStErfassungView";
            this.Size = new System.Drawing.Size(800, 466);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFSonstigeErwerbeErbStErfassung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tlpMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Framework.Windows.Controls.ExtenderProviders.MarkerProvider markerProvider1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo1;
        private System.Windows.Forms.BindingSource bindingSourceEFSonstigeErwerbeErbStErfassung;
        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpMain;

        #endregion
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSteuerwert;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbJahreswertSw;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBezeichnung;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbBezeichnung;
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox extGBAllgemein;
        private Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;
    }
}
