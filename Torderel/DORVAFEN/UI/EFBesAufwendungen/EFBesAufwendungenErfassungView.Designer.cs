using System.ComponentModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Forms;

namespace Torderel.DORVAFEN.UI.EFBesAufwendungen
{
	partial class EFBesAufwendungenErfassungView
	{
		/// <summary>
		/// Designer variable.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EFBesAufwendungenErfassungView));
			this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
			this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
			this.tlpMain1 = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
			this.txtSteuerwert = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
			this.bindingSourceEFBesAufwendungenErfassung = new System.Windows.Forms.BindingSource(this.components);
			this.txtBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
			this.lbSteuerwert = new Torderel.Framework.Windows.Controls.ExtendedLabel();
			this.lbBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
			this.btnWRSteuerwert = new System.Windows.Forms.Button();
			this.markerProvider1 = new Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.warningProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.infoProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.tlpMain1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFBesAufwendungenErfassung)).BeginInit();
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
			// tlpMain1
			// 
			this.tlpMain1.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.tlpMain1, "tlpMain1");
			this.tlpMain1.Controls.Add(this.txtSteuerwert, 4, 3);
			this.tlpMain1.Controls.Add(this.txtBezeichnung, 4, 1);
			this.tlpMain1.Controls.Add(this.lbSteuerwert, 2, 3);
			this.tlpMain1.Controls.Add(this.lbBezeichnung, 2, 1);
			this.tlpMain1.Controls.Add(this.btnWRSteuerwert, 6, 3);
			this.tlpMain1.Name = "tlpMain1";
			// 
			// txtSteuerwert
			// 
			this.txtSteuerwert.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.North;
			this.txtSteuerwert.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFBesAufwendungenErfassung, "Steuerwert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.txtSteuerwert, "txtSteuerwert");
			this.markerProvider1.SetMandatory(this.txtSteuerwert, true);
			this.txtSteuerwert.Name = "txtSteuerwert";
			this.markerProvider1.SetNoteLinkText(this.txtSteuerwert, "");
			this.markerProvider1.SetNoteText(this.txtSteuerwert, "");
			// 
			// bindingSourceEFBesAufwendungenErfassung
			// 
			this.bindingSourceEFBesAufwendungenErfassung.DataSource = typeof(Torderel.DORVAFEN.UI.EFBesAufwendungen.EFBesAufwendungenErfassungController);
			// 
			// txtBezeichnung
			// 
			this.txtBezeichnung.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.North;
			this.tlpMain1.SetColumnSpan(this.txtBezeichnung, 10);
			this.txtBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFBesAufwendungenErfassung, "Bezeichnung", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.txtBezeichnung, "txtBezeichnung");
			this.markerProvider1.SetMandatory(this.txtBezeichnung, true);
			this.txtBezeichnung.Name = "txtBezeichnung";
			this.markerProvider1.SetNoteLinkText(this.txtBezeichnung, "");
			this.markerProvider1.SetNoteText(this.txtBezeichnung, "");
			// 
			// lbSteuerwert
			// 
			resources.ApplyResources(this.lbSteuerwert, "lbSteuerwert");
			this.lbSteuerwert.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
			this.lbSteuerwert.Name = "lbSteuerwert";
			// 
			// lbBezeichnung
			// 
			resources.ApplyResources(this.lbBezeichnung, "lbBezeichnung");
			this.lbBezeichnung.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
			this.lbBezeichnung.Name = "lbBezeichnung";
			// 
			// btnWRSteuerwert
			// 
			resources.ApplyResources(this.btnWRSteuerwert, "btnWRSteuerwert");
			this.btnWRSteuerwert.Name = "btnWRSteuerwert";
			this.markerProvider1.SetNoteLinkText(this.btnWRSteuerwert, "");
			this.markerProvider1.SetNoteText(this.btnWRSteuerwert, "");
			this.btnWRSteuerwert.UseVisualStyleBackColor = true;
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
            // EFBesAufwendungenErfassungView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tlpMain1);
            this.Name = "EFBesAufwendungenErfassungView";
            this.tlpMain1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFBesAufwendungenErfassung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;
		private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo1;
		private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpMain1;
		private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSteuerwert;
		private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBezeichnung;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbSteuerwert;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbBezeichnung;
		private Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider markerProvider1;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private System.Windows.Forms.ErrorProvider warningProvider;
		private System.Windows.Forms.ErrorProvider infoProvider1;
		private System.Windows.Forms.BindingSource bindingSourceEFBesAufwendungenErfassung;
		private System.Windows.Forms.Button btnWRSteuerwert;
	}
}
