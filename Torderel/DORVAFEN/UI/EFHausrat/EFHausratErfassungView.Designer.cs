namespace Torderel.DORVAFEN.UI.EFHausrat
{
    using System.ComponentModel;
    using System.Windows.Forms;

    using Torderel.Framework.Windows.Controls;
    using Torderel.Framework.Windows.Controls.ExtenderProviders;
    using Torderel.Framework.Windows.Forms;

    /// <summary>
    /// Form EF Hausrat Erfassung
    /// </summary>
    partial class EFHausratErfassungView
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Bindingsource BdsErfassung
        /// </summary>
        private BindingSource bindingSourceEFHausratErfassung;

        /// <summary>
        /// WindowSmartPartInfo
        /// </summary>
        private WindowSmartPartInfo windowSmartPartInfo1;

        /// <summary>
        /// TableLayoutPanel
        /// </summary>
        private ExtendedTableLayoutPanel tlpMain;

        /// <summary>
        /// btnWRWertAmStichtag
        /// </summary>
        private Button btnWRWertAmStichtag;

        /// <summary>
        /// btnWRVerkehrswert
        /// </summary>
        private Button btnWRVerkehrswert;

        /// <summary>
        /// lbVerkehrswert
        /// </summary>
        private ExtendedLabel lbVerkehrswert;

        /// <summary>
        /// lbWertAmStichtag
        /// </summary>
        private ExtendedLabel lbWertAmStichtag;

        /// <summary>
        /// lbBezeichnung
        /// </summary>
        private ExtendedLabel lbBezeichnung;

        /// <summary>
        /// txtVerkehrswert
        /// </summary>
        private ExtendedTextBox txtVerkehrswert;

        /// <summary>
        /// txtWertAmStichtag
        /// </summary>
        private ExtendedTextBox txtWertAmStichtag;

        /// <summary>
        /// txtBezeichnung
        /// </summary>
        private ExtendedTextBox txtBezeichnung;

        /// <summary>
        /// markerProvider1
        /// </summary>
        private MarkerProvider markerProvider1;

        /// <summary>
        /// errorProvider
        /// </summary>
        private ErrorProvider errorProvider;

        /// <summary>
        /// warningProvider
        /// </summary>
        private ErrorProvider warningProvider;

        /// <summary>
        /// infoProvider1
        /// </summary>
        private ErrorProvider infoProvider1;

        /// <summary>
        /// gbBerechnungsdaten
        /// </summary>
        private ExtendedGroupBox gbBerechnungsdaten;

        /// <summary>
        /// gbAllgemein
        /// </summary>
        private ExtendedGroupBox gbAllgemein;

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EFHausratErfassungView));
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
            this.tlpMain = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.gbBerechnungsdaten = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.gbAllgemein = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.txtVerkehrswert = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.bindingSourceEFHausratErfassung = new System.Windows.Forms.BindingSource(this.components);
            this.txtWertAmStichtag = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.lbVerkehrswert = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbWertAmStichtag = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.btnWRWertAmStichtag = new System.Windows.Forms.Button();
            this.btnWRVerkehrswert = new System.Windows.Forms.Button();
            this.markerProvider1 = new Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.warningProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.infoProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFHausratErfassung)).BeginInit();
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
            this.txtVerkehrswert.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtVerkehrswert.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFHausratErfassung, "Verkehrswert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            resources.ApplyResources(this.txtVerkehrswert, "txtVerkehrswert");
            this.markerProvider1.SetMandatory(this.txtVerkehrswert, true);
            this.txtVerkehrswert.Name = "txtVerkehrswert";
            this.markerProvider1.SetNoteLinkText(this.txtVerkehrswert, "");
            this.markerProvider1.SetNoteText(this.txtVerkehrswert, "");
            this.txtVerkehrswert.TextChanged += new System.EventHandler(this.TxtVerkehrswertChanged);
            this.txtVerkehrswert.Validated += new System.EventHandler(this.TxtVerkehrswertValidated);
            // 
            // bindingSourceEFHausratErfassung
            // 
            this.bindingSourceEFHausratErfassung.DataSource = typeof(Torderel.DORVAFEN.UI.EFHausrat.EFHausratErfassungController);
            // 
            // txtWertAmStichtag
            // 
            this.txtWertAmStichtag.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtWertAmStichtag.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFHausratErfassung, "Steuerwert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            resources.ApplyResources(this.txtWertAmStichtag, "txtWertAmStichtag");
            this.markerProvider1.SetMandatory(this.txtWertAmStichtag, true);
            this.txtWertAmStichtag.Name = "txtWertAmStichtag";
            this.markerProvider1.SetNoteLinkText(this.txtWertAmStichtag, "");
            this.markerProvider1.SetNoteText(this.txtWertAmStichtag, "");
            this.txtWertAmStichtag.Validated += new System.EventHandler(this.TxtSteuerwertValidated);
            // 
            // txtBezeichnung
            // 
            this.txtBezeichnung.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.txtBezeichnung, 10);
            this.txtBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFHausratErfassung, "Bezeichnung", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
            // EFHausratErfassungView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tlpMain);
            this.Name = "EFHausratErfassungView";
            this.tlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFHausratErfassung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// infoProvider
        /// </summary>
        private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;
    }
}
