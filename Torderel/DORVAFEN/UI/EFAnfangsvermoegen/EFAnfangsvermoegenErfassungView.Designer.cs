namespace Torderel.DORVAFEN.UI.EFAnfangsvermoegen
{
	partial class EFAnfangsvermoegenErfassungView
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EFAnfangsvermoegenErfassungView));
			this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
			this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
			this.markerProvider1 = new Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider();
			this.txtBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
			this.bindingSourceEFAnfangsvermoegenErfassung = new System.Windows.Forms.BindingSource(this.components);
			this.txtWertBeiBeginnZugewinn = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
			this.txtNotiz = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
			this.tlpMain = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
			this.lbNotiz = new Torderel.Framework.Windows.Controls.ExtendedLabel();
			this.gbBerechnungsdaten = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
			this.lbSteuerwert = new Torderel.Framework.Windows.Controls.ExtendedLabel();
			this.lbBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
			this.gbAllgemein = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.warningProvider = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFAnfangsvermoegenErfassung)).BeginInit();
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
			this.markerProvider1.LegacyFieldColor = System.Drawing.Color.FromArgb(0, 0, 255);
			this.markerProvider1.NoteFieldColor = System.Drawing.Color.FromArgb(0, 128, 0);
			// 
			// txtBezeichnung
			// 
			this.txtBezeichnung.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
			this.tlpMain.SetColumnSpan(this.txtBezeichnung, 10);
			this.txtBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFAnfangsvermoegenErfassung, "Bezeichnung", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.txtBezeichnung, "txtBezeichnung");
			this.markerProvider1.SetMandatory(this.txtBezeichnung, true);
			this.txtBezeichnung.Name = "txtBezeichnung";
			this.markerProvider1.SetNoteLinkText(this.txtBezeichnung, "");
			this.markerProvider1.SetNoteText(this.txtBezeichnung, "");
			this.txtBezeichnung.Validated += new System.EventHandler(this.TxtBezeichnungValidated);
			// 
			// bindingSourceEFAnfangsvermoegenErfassung
			// 
			this.bindingSourceEFAnfangsvermoegenErfassung.DataSource = typeof(EFAnfangsvermoegenErfassungController);
			// 
			// txtWertBeiBeginnZugewinn
			// 
			this.txtWertBeiBeginnZugewinn.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
			this.txtWertBeiBeginnZugewinn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFAnfangsvermoegenErfassung, "WertBeiBeginnZugewinngemeinschaft", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
			resources.ApplyResources(this.txtWertBeiBeginnZugewinn, "txtWertBeiBeginnZugewinn");
			this.markerProvider1.SetMandatory(this.txtWertBeiBeginnZugewinn, true);
			this.txtWertBeiBeginnZugewinn.Name = "txtWertBeiBeginnZugewinn";
			this.markerProvider1.SetNoteLinkText(this.txtWertBeiBeginnZugewinn, "");
			this.markerProvider1.SetNoteText(this.txtWertBeiBeginnZugewinn, "");
			this.txtWertBeiBeginnZugewinn.Validated += new System.EventHandler(this.TxtVerkehrswertValidated);
			// 
			// txtNotiz
			// 
			this.txtNotiz.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
			this.tlpMain.SetColumnSpan(this.txtNotiz, 10);
			this.txtNotiz.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFAnfangsvermoegenErfassung, "Notiz", true));
			resources.ApplyResources(this.txtNotiz, "txtNotiz");
			this.txtNotiz.Multiline = true;
			this.txtNotiz.Name = "txtNotiz";
			this.markerProvider1.SetNoteLinkText(this.txtNotiz, "");
			this.markerProvider1.SetNoteText(this.txtNotiz, "");
			// 
			// tlpMain
			// 
			this.tlpMain.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.tlpMain, "tlpMain");
			this.tlpMain.Controls.Add(this.lbNotiz, 1, 5);
			this.tlpMain.Controls.Add(this.gbBerechnungsdaten, 1, 7);
			this.tlpMain.Controls.Add(this.txtWertBeiBeginnZugewinn, 3, 9);
			this.tlpMain.Controls.Add(this.txtBezeichnung, 3, 3);
			this.tlpMain.Controls.Add(this.lbSteuerwert, 1, 9);
			this.tlpMain.Controls.Add(this.lbBezeichnung, 1, 3);
			this.tlpMain.Controls.Add(this.gbAllgemein, 1, 1);
			this.tlpMain.Controls.Add(this.txtNotiz, 3, 5);
			this.tlpMain.Name = "tlpMain";
			// 
			// lbNotiz
			// 
			resources.ApplyResources(this.lbNotiz, "lbNotiz");
			this.lbNotiz.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
			this.lbNotiz.Name = "lbNotiz";
			this.lbNotiz.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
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
			this.lbSteuerwert.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
			// 
			// lbBezeichnung
			// 
			resources.ApplyResources(this.lbBezeichnung, "lbBezeichnung");
			this.lbBezeichnung.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
			this.lbBezeichnung.Name = "lbBezeichnung";
			this.lbBezeichnung.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Middle;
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
			// EFAnfangsvermoegenErfassungView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.tlpMain);
			this.Name = "EFAnfangsvermoegenErfassungView";
			((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFAnfangsvermoegenErfassung)).EndInit();
			this.tlpMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.warningProvider)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.BindingSource bindingSourceEFAnfangsvermoegenErfassung;
		private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo1;
		private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpMain;
		private Torderel.Framework.Windows.Controls.ExtendedTextBox txtWertBeiBeginnZugewinn;
		private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBezeichnung;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbSteuerwert;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbBezeichnung;
		private Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider markerProvider1;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private System.Windows.Forms.ErrorProvider warningProvider;
		private Torderel.Framework.Windows.Controls.ExtendedGroupBox gbAllgemein;
		private Torderel.Framework.Windows.Controls.ExtendedGroupBox gbBerechnungsdaten;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbNotiz;
		private Torderel.Framework.Windows.Controls.ExtendedTextBox txtNotiz;
		private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;
	}
}
