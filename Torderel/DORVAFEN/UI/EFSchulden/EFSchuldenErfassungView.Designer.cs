 namespace Torderel.DORVAFEN.UI.EFSchulden {
	partial class EFSchuldenErfassungView {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
			controller.PropertyChanged -= ControllerPropertyChanged;
		}

		#region Vom Komponenten-Designer generierter Code

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EFSchuldenErfassungView));
			this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
			this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
			this.tlpMain = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
			this.extendedGroupBox2 = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
			this.extendedGroupBox1 = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
			this.txtGlaeubiger = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
			this.bindingSourceEFSchuldenErfassung = new System.Windows.Forms.BindingSource(this.components);
			this.lbGlaeubiger = new Torderel.Framework.Windows.Controls.ExtendedLabel();
			this.txtBeschreibung = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
			this.lbBeschreibung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
			this.txtNennwertDerSchuld = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
			this.txtBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
			this.lbWertAmStichtag = new Torderel.Framework.Windows.Controls.ExtendedLabel();
			this.lbBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
			this.btnWRWertAmStichtag = new System.Windows.Forms.Button();
			this.markerProvider1 = new Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.warningProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.infoProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.tlpMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFSchuldenErfassung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).BeginInit();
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
			// tlpMain
			// 
			resources.ApplyResources(this.tlpMain, "tlpMain");
			this.tlpMain.BackColor = System.Drawing.SystemColors.Control;
			this.tlpMain.Controls.Add(this.extendedGroupBox2, 1, 5);
			this.tlpMain.Controls.Add(this.extendedGroupBox1, 1, 1);
			this.tlpMain.Controls.Add(this.txtGlaeubiger, 3, 4);
			this.tlpMain.Controls.Add(this.lbGlaeubiger, 1, 4);
			this.tlpMain.Controls.Add(this.txtBeschreibung, 3, 3);
			this.tlpMain.Controls.Add(this.lbBeschreibung, 1, 3);
			this.tlpMain.Controls.Add(this.txtNennwertDerSchuld, 3, 6);
			this.tlpMain.Controls.Add(this.txtBezeichnung, 3, 2);
			this.tlpMain.Controls.Add(this.lbWertAmStichtag, 1, 6);
			this.tlpMain.Controls.Add(this.lbBezeichnung, 1, 2);
			this.tlpMain.Controls.Add(this.btnWRWertAmStichtag, 5, 6);
			this.tlpMain.Name = "tlpMain";
			// 
			// extendedGroupBox2
			// 
			this.tlpMain.SetColumnSpan(this.extendedGroupBox2, 12);
			resources.ApplyResources(this.extendedGroupBox2, "extendedGroupBox2");
			this.extendedGroupBox2.Name = "extendedGroupBox2";
			// 
			// extendedGroupBox1
			// 
			this.tlpMain.SetColumnSpan(this.extendedGroupBox1, 12);
			resources.ApplyResources(this.extendedGroupBox1, "extendedGroupBox1");
			this.extendedGroupBox1.Name = "extendedGroupBox1";
			// 
			// txtGlaeubiger
			// 
			this.txtGlaeubiger.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Default;
			this.tlpMain.SetColumnSpan(this.txtGlaeubiger, 10);
			this.txtGlaeubiger.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFSchuldenErfassung, "Glaeubiger", true));
			resources.ApplyResources(this.txtGlaeubiger, "txtGlaeubiger");
			this.txtGlaeubiger.Name = "txtGlaeubiger";
			this.markerProvider1.SetNoteLinkText(this.txtGlaeubiger, "");
			this.markerProvider1.SetNoteText(this.txtGlaeubiger, "");
			// 
			// bindingSourceEFSchuldenErfassung
			// 
			this.bindingSourceEFSchuldenErfassung.DataSource = typeof(Torderel.DORVAFEN.UI.EFSchulden.EFSchuldenErfassungController);
			// 
			// lbGlaeubiger
			// 
			resources.ApplyResources(this.lbGlaeubiger, "lbGlaeubiger");
			this.lbGlaeubiger.Name = "lbGlaeubiger";
			// 
			// txtBeschreibung
			// 
			this.txtBeschreibung.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Default;
			this.tlpMain.SetColumnSpan(this.txtBeschreibung, 10);
			this.txtBeschreibung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFSchuldenErfassung, "Beschreibung", true));
			resources.ApplyResources(this.txtBeschreibung, "txtBeschreibung");
			this.txtBeschreibung.Name = "txtBeschreibung";
			this.markerProvider1.SetNoteLinkText(this.txtBeschreibung, "");
			this.markerProvider1.SetNoteText(this.txtBeschreibung, "");
			// 
			// lbBeschreibung
			// 
			resources.ApplyResources(this.lbBeschreibung, "lbBeschreibung");
			this.lbBeschreibung.Name = "lbBeschreibung";
			// 
			// txtNennwertDerSchuld
			// 
			this.txtNennwertDerSchuld.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Default;
			this.txtNennwertDerSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFSchuldenErfassung, "Verkehrswert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
			resources.ApplyResources(this.txtNennwertDerSchuld, "txtNennwertDerSchuld");
			this.markerProvider1.SetMandatory(this.txtNennwertDerSchuld, true);
			this.txtNennwertDerSchuld.Name = "txtNennwertDerSchuld";
			this.markerProvider1.SetNoteLinkText(this.txtNennwertDerSchuld, "");
			this.markerProvider1.SetNoteText(this.txtNennwertDerSchuld, "");
			this.txtNennwertDerSchuld.Validated += new System.EventHandler(this.TxtSteuerwertValidated);
			// 
			// txtBezeichnung
			// 
			this.txtBezeichnung.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Default;
			this.tlpMain.SetColumnSpan(this.txtBezeichnung, 10);
			this.txtBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFSchuldenErfassung, "Bezeichnung", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.txtBezeichnung, "txtBezeichnung");
			this.markerProvider1.SetMandatory(this.txtBezeichnung, true);
			this.txtBezeichnung.Name = "txtBezeichnung";
			this.markerProvider1.SetNoteLinkText(this.txtBezeichnung, "");
			this.markerProvider1.SetNoteText(this.txtBezeichnung, "");
			this.txtBezeichnung.Validated += new System.EventHandler(this.TxtBezeichnungValidated);
			// 
			// lbWertAmStichtag
			// 
			resources.ApplyResources(this.lbWertAmStichtag, "lbWertAmStichtag");
			this.lbWertAmStichtag.Name = "lbWertAmStichtag";
			// 
			// lbBezeichnung
			// 
			resources.ApplyResources(this.lbBezeichnung, "lbBezeichnung");
			this.lbBezeichnung.Name = "lbBezeichnung";
			// 
			// btnWRWertAmStichtag
			// 
			resources.ApplyResources(this.btnWRWertAmStichtag, "btnWRWertAmStichtag");
			this.btnWRWertAmStichtag.Name = "btnWRWertAmStichtag";
			this.markerProvider1.SetNoteLinkText(this.btnWRWertAmStichtag, "");
			this.markerProvider1.SetNoteText(this.btnWRWertAmStichtag, "");
			this.btnWRWertAmStichtag.UseVisualStyleBackColor = true;
			// 
			// markerProvider1
			// 
			this.markerProvider1.LegacyFieldColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
			this.markerProvider1.NoteFieldColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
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
			// EFSchuldenErfassungView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tlpMain);
			this.Name = "EFSchuldenErfassungView";
			this.tlpMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFSchuldenErfassung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.warningProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoProvider1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.BindingSource bindingSourceEFSchuldenErfassung;
		private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo1;
		private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpMain;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbWertAmStichtag;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbBezeichnung;
		private Torderel.Framework.Windows.Controls.ExtendedTextBox txtNennwertDerSchuld;
		private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBezeichnung;
		private Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider markerProvider1;
		private System.Windows.Forms.Button btnWRWertAmStichtag;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private System.Windows.Forms.ErrorProvider warningProvider;
		private System.Windows.Forms.ErrorProvider infoProvider1;
		private Torderel.Framework.Windows.Controls.ExtendedTextBox txtGlaeubiger;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbGlaeubiger;
		private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBeschreibung;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbBeschreibung;
		private Torderel.Framework.Windows.Controls.ExtendedGroupBox extendedGroupBox2;
		private Torderel.Framework.Windows.Controls.ExtendedGroupBox extendedGroupBox1;
		private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;
	}
}
