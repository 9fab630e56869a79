using System.Drawing;
using System.Windows.Forms;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.Windows.Controls.ExtenderProviders;
using Torderel.Framework.Windows.Forms;

namespace Torderel.DORVAFEN.UI.EFRechte
{
    public partial class EFRechteErfassungView
    {
        private System.ComponentModel.IContainer components;
        private BindingSource bindingSourceEFRechteErfassung;
        private WindowSmartPartInfo windowSmartPartInfo1;
        private ExtendedTableLayoutPanel tlpMain;
        private ExtendedLabel lbBezeichnung;
        private ExtendedLabel lbVerkehrswert;
        private ExtendedLabel lbWertAmStichtag;
        private ExtendedTextBox txtVerkehrswert;
        private ExtendedTextBox txtWertAmStichtag;
        private ExtendedTextBox txtBezeichnung;
        private Button btnWRWertAmStichtag;
        private Button btnWRVerkehrswert;
        private MarkerProvider markerProvider1;
        private ErrorProvider errorProvider;
        private ErrorProvider warningProvider;
        private ErrorProvider infoProvider1;
        private ExtendedGroupBox gbBerechnungsdaten;
        private ExtendedGroupBox gbAllgemein;
        private SmartPartInfoProvider infoProvider;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EFRechteErfassungView));
            this.infoProvider = new SmartPartInfoProvider();
            this.windowSmartPartInfo1 = new WindowSmartPartInfo();
            this.tlpMain = new ExtendedTableLayoutPanel();
            this.gbBerechnungsdaten = new ExtendedGroupBox();
            this.gbAllgemein = new ExtendedGroupBox();
            this.txtVerkehrswert = new ExtendedTextBox();
            this.bindingSourceEFRechteErfassung = new BindingSource(this.components);
            this.txtWertAmStichtag = new ExtendedTextBox();
            this.txtBezeichnung = new ExtendedTextBox();
            this.lbVerkehrswert = new ExtendedLabel();
            this.lbWertAmStichtag = new ExtendedLabel();
            this.lbBezeichnung = new ExtendedLabel();
            this.btnWRWertAmStichtag = new Button();
            this.btnWRVerkehrswert = new Button();
            this.markerProvider1 = new MarkerProvider();
            this.errorProvider = new ErrorProvider(this.components);
            this.warningProvider = new ErrorProvider(this.components);
            this.infoProvider1 = new ErrorProvider(this.components);
            this.tlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFRechteErfassung)).BeginInit();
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
            this.tlpMain.BackColor = SystemColors.Control;
            resources.ApplyResources(this.tlpMain, "tlpMain");
            this.tlpMain.Controls.Add(this.gbBerechnungsdaten, 1, 5);
            this.tlpMain.Controls.Add(this.gbAllgemein, 1, 1);
            this.tlpMain.Controls.Add(this.txtVerkehrswert, 3, 9);
            this.tlpMain.Controls.Add(this.txtWertAmStichtag, 3, 7);
            this.tlpMain.Controls.Add(this.txtBezeichnung, 3, 3);
            this.tlpMain.Controls.Add(this.lbVerkehrswert, 1, 9);
            this.tlpMain.Controls.Add(this.lbWertAmStichtag, 1, 7);
            this.tlpMain.Controls.Add(this.lbBezeichnung, 1, 3);
            this.tlpMain.Controls.Add(this.btnWRWertAmStichtag, 5, 7);
            this.tlpMain.Controls.Add(this.btnWRVerkehrswert, 5, 9);
            this.tlpMain.Name = "tlpMain";
            // 
            // gbBerechnungsdaten
            // 
            this.tlpMain.SetColumnSpan(this.gbBerechnungsdaten, 12);
            resources.ApplyResources(this.gbBerechnungsdaten, "gbBerechnungsdaten");
            this.gbBerechnungsdaten.Name = "gbBerechnungsdaten";
            // 
            // gbAllgemein
            // 
            this.tlpMain.SetColumnSpan(this.gbAllgemein, 12);
            resources.ApplyResources(this.gbAllgemein, "gbAllgemein");
            this.gbAllgemein.Name = "gbAllgemein";
            // 
            // txtVerkehrswert
            // 
            this.txtVerkehrswert.CaptionAlign = CaptionAlignment.Left;
            this.txtVerkehrswert.DataBindings.Add(new Binding("Text", this.bindingSourceEFRechteErfassung, "Verkehrswert", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            resources.ApplyResources(this.txtVerkehrswert, "txtVerkehrswert");
            this.markerProvider1.SetMandatory(this.txtVerkehrswert, true);
            this.txtVerkehrswert.Name = "txtVerkehrswert";
            this.markerProvider1.SetNoteLinkText(this.txtVerkehrswert, "");
            this.markerProvider1.SetNoteText(this.txtVerkehrswert, "");
            this.txtVerkehrswert.TextChanged += new System.EventHandler(this.TxtVerkehrswertChanged);
            this.txtVerkehrswert.Validated += new System.EventHandler(this.TxtVerkehrswertValidated);
            // 
            // bindingSourceEFRechteErfassung
            // 
            this.bindingSourceEFRechteErfassung.DataSource = typeof(EFRechteErfassungController);
            // 
            // txtWertAmStichtag
            // 
            this.txtWertAmStichtag.CaptionAlign = CaptionAlignment.Left;
            this.txtWertAmStichtag.DataBindings.Add(new Binding("Text", this.bindingSourceEFRechteErfassung, "Steuerwert", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            resources.ApplyResources(this.txtWertAmStichtag, "txtWertAmStichtag");
            this.markerProvider1.SetMandatory(this.txtWertAmStichtag, true);
            this.txtWertAmStichtag.Name = "txtWertAmStichtag";
            this.markerProvider1.SetNoteLinkText(this.txtWertAmStichtag, "");
            this.markerProvider1.SetNoteText(this.txtWertAmStichtag, "");
            this.txtWertAmStichtag.Validated += new System.EventHandler(this.TxtSteuerwertValidated);
            // 
            // txtBezeichnung
            // 
            this.txtBezeichnung.CaptionAlign = CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.txtBezeichnung, 10);
            this.txtBezeichnung.DataBindings.Add(new Binding("Text", this.bindingSourceEFRechteErfassung, "Bezeichnung", true, DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtBezeichnung, "txtBezeichnung");
            this.markerProvider1.SetMandatory(this.txtBezeichnung, true);
            this.txtBezeichnung.Name = "txtBezeichnung";
            this.markerProvider1.SetNoteLinkText(this.txtBezeichnung, "");
            this.markerProvider1.SetNoteText(this.txtBezeichnung, "");
            this.txtBezeichnung.Validated += new System.EventHandler(this.TxtBezeichnungValidated);
            // 
            // lbVerkehrswert
            // 
            resources.ApplyResources(this.lbVerkehrswert, "lbVerkehrswert");
            this.lbVerkehrswert.Name = "lbVerkehrswert";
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
            // btnWRVerkehrswert
            // 
            resources.ApplyResources(this.btnWRVerkehrswert, "btnWRVerkehrswert");
            this.btnWRVerkehrswert.Name = "btnWRVerkehrswert";
            this.markerProvider1.SetNoteLinkText(this.btnWRVerkehrswert, "");
            this.markerProvider1.SetNoteText(this.btnWRVerkehrswert, "");
            this.btnWRVerkehrswert.UseVisualStyleBackColor = true;
            // 
            // markerProvider1
            // 
            this.markerProvider1.LegacyFieldColor = Color.FromArgb(0, 0, 255);
            this.markerProvider1.NoteFieldColor = Color.FromArgb(0, 128, 0);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // warningProvider
            // 
            this.warningProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            this.warningProvider.ContainerControl = this;
            resources.ApplyResources(this.warningProvider, "warningProvider");
            // 
            // infoProvider1
            // 
            this.infoProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            this.infoProvider1.ContainerControl = this;
            resources.ApplyResources(this.infoProvider1, "infoProvider1");
            // 
            // EFRechteErfassungView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Name = "EFRechteErfassungView";
            this.tlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFRechteErfassung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
