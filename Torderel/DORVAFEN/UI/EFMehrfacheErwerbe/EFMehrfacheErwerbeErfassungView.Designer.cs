using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Torderel.DORVAFEN.UI.EFMehrfacheErwerbe
{
    partial class EFMehrfacheErwerbeErfassungView
    {
        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpMain;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBezeichnung;
        private Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider markerProvider1;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbBezeichnung;
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox extGBAllgemein;
        private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo1;
        private ErrorProvider errorProvider1;
        private BindingSource bindingSourceEFMehrfacheErwerbe;
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox extgpBerechnungsdaten;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbWertVermoegenAktuell;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbSchuldenAktuell;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbWertVermoegenErsterwerb;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbSchuldenErsterwerb;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbSteuerErsterwerb;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbDatumErsterwerb;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbZeitabstand;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtWertVermoegenAktuell;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtDatumErsterwerb;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSteuerErsterwerb;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtWertVermoegenErsterwerb;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSchuldenErsterwerb;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSchuldenAktuell;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtZeitabstandJahre;
        private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EFMehrfacheErwerbeErfassungView));
            this.tlpMain = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.txtZeitabstandJahre = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtSchuldenErsterwerb = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtSchuldenAktuell = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtDatumErsterwerb = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtSteuerErsterwerb = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtWertVermoegenErsterwerb = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtWertVermoegenAktuell = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.lbZeitabstand = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbDatumErsterwerb = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbSteuerErsterwerb = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbSchuldenErsterwerb = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbWertVermoegenErsterwerb = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbSchuldenAktuell = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbWertVermoegenAktuell = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.extgpBerechnungsdaten = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.txtBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.lbBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.extGBAllgemein = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.markerProvider1 = new Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider();
            this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.bindingSourceEFMehrfacheErwerbe = new System.Windows.Forms.BindingSource(this.components);
            this.tlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFMehrfacheErwerbe)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            resources.ApplyResources(this.tlpMain, "tlpMain");
            this.tlpMain.Controls.Add(this.txtZeitabstandJahre, 3, 10);
            this.tlpMain.Controls.Add(this.txtSchuldenErsterwerb, 3, 7);
            this.tlpMain.Controls.Add(this.txtSchuldenAktuell, 3, 5);
            this.tlpMain.Controls.Add(this.txtDatumErsterwerb, 3, 9);
            this.tlpMain.Controls.Add(this.txtSteuerErsterwerb, 3, 8);
            this.tlpMain.Controls.Add(this.txtWertVermoegenErsterwerb, 3, 6);
            this.tlpMain.Controls.Add(this.txtWertVermoegenAktuell, 3, 4);
            this.tlpMain.Controls.Add(this.lbZeitabstand, 1, 10);
            this.tlpMain.Controls.Add(this.lbDatumErsterwerb, 1, 9);
            this.tlpMain.Controls.Add(this.lbSteuerErsterwerb, 1, 8);
            this.tlpMain.Controls.Add(this.lbSchuldenErsterwerb, 1, 7);
            this.tlpMain.Controls.Add(this.lbWertVermoegenErsterwerb, 1, 6);
            this.tlpMain.Controls.Add(this.lbSchuldenAktuell, 1, 5);
            this.tlpMain.Controls.Add(this.lbWertVermoegenAktuell, 1, 4);
            this.tlpMain.Controls.Add(this.extgpBerechnungsdaten, 1, 3);
            this.tlpMain.Controls.Add(this.txtBezeichnung, 3, 2);
            this.tlpMain.Controls.Add(this.lbBezeichnung, 1, 2);
            this.tlpMain.Controls.Add(this.extGBAllgemein, 1, 1);
            this.tlpMain.Name = "tlpMain";
            // 
            // txtZeitabstandJahre
            // 
            resources.ApplyResources(this.txtZeitabstandJahre, "txtZeitabstandJahre");
            this.txtZeitabstandJahre.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtZeitabstandJahre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFMehrfacheErwerbe, "AnzahlJahre", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtZeitabstandJahre.Name = "txtZeitabstandJahre";
            this.markerProvider1.SetNoteLinkText(this.txtZeitabstandJahre, "");
            this.markerProvider1.SetNoteText(this.txtZeitabstandJahre, "");
            this.txtZeitabstandJahre.ReadOnly = true;
            this.txtZeitabstandJahre.TextAlign = Torderel.Framework.Windows.Controls.Alignment.Center;
            // 
            // txtSchuldenErsterwerb
            // 
            this.txtSchuldenErsterwerb.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtSchuldenErsterwerb.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFMehrfacheErwerbe, "SchuldenErsterwerb", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            resources.ApplyResources(this.txtSchuldenErsterwerb, "txtSchuldenErsterwerb");
            this.txtSchuldenErsterwerb.Name = "txtSchuldenErsterwerb";
            this.markerProvider1.SetNoteLinkText(this.txtSchuldenErsterwerb, "");
            this.markerProvider1.SetNoteText(this.txtSchuldenErsterwerb, "");
            // 
            // txtSchuldenAktuell
            // 
            this.txtSchuldenAktuell.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtSchuldenAktuell.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFMehrfacheErwerbe, "SchuldenAktuell", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            resources.ApplyResources(this.txtSchuldenAktuell, "txtSchuldenAktuell");
            this.txtSchuldenAktuell.Name = "txtSchuldenAktuell";
            this.markerProvider1.SetNoteLinkText(this.txtSchuldenAktuell, "");
            this.markerProvider1.SetNoteText(this.txtSchuldenAktuell, "");
            // 
            // txtDatumErsterwerb
            // 
            this.txtDatumErsterwerb.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtDatumErsterwerb.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFMehrfacheErwerbe, "DatumErsterwerb", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "d"));
            resources.ApplyResources(this.txtDatumErsterwerb, "txtDatumErsterwerb");
            this.markerProvider1.SetMandatory(this.txtDatumErsterwerb, true);
            this.txtDatumErsterwerb.MaxLength = 10;
            this.txtDatumErsterwerb.Name = "txtDatumErsterwerb";
            this.markerProvider1.SetNoteLinkText(this.txtDatumErsterwerb, "");
            this.markerProvider1.SetNoteText(this.txtDatumErsterwerb, "");
            this.txtDatumErsterwerb.TextBoxType = Torderel.Framework.Windows.Controls.ExtendedTextBox.TextBoxTypes.Date;
            // 
            // txtSteuerErsterwerb
            // 
            this.txtSteuerErsterwerb.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtSteuerErsterwerb.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFMehrfacheErwerbe, "SteuerErsterwerb", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            resources.ApplyResources(this.txtSteuerErsterwerb, "txtSteuerErsterwerb");
            this.markerProvider1.SetMandatory(this.txtSteuerErsterwerb, true);
            this.txtSteuerErsterwerb.Name = "txtSteuerErsterwerb";
            this.markerProvider1.SetNoteLinkText(this.txtSteuerErsterwerb, "");
            this.markerProvider1.SetNoteText(this.txtSteuerErsterwerb, "");
            this.txtSteuerErsterwerb.Validated += new System.EventHandler(this.TxtSteuerErsterwerb);
            // 
            // txtWertVermoegenErsterwerb
            // 
            this.txtWertVermoegenErsterwerb.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtWertVermoegenErsterwerb.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFMehrfacheErwerbe, "VermErsterwerb", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            resources.ApplyResources(this.txtWertVermoegenErsterwerb, "txtWertVermoegenErsterwerb");
            this.markerProvider1.SetMandatory(this.txtWertVermoegenErsterwerb, true);
            this.txtWertVermoegenErsterwerb.Name = "txtWertVermoegenErsterwerb";
            this.markerProvider1.SetNoteLinkText(this.txtWertVermoegenErsterwerb, "");
            this.markerProvider1.SetNoteText(this.txtWertVermoegenErsterwerb, "");
            this.txtWertVermoegenErsterwerb.Validated += new System.EventHandler(this.TxtVermoegenErsterwerb);
            // 
            // txtWertVermoegenAktuell
            // 
            this.txtWertVermoegenAktuell.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtWertVermoegenAktuell.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFMehrfacheErwerbe, "Steuerwert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            resources.ApplyResources(this.txtWertVermoegenAktuell, "txtWertVermoegenAktuell");
            this.markerProvider1.SetMandatory(this.txtWertVermoegenAktuell, true);
            this.txtWertVermoegenAktuell.Name = "txtWertVermoegenAktuell";
            this.markerProvider1.SetNoteLinkText(this.txtWertVermoegenAktuell, "");
            this.markerProvider1.SetNoteText(this.txtWertVermoegenAktuell, "");
            this.txtWertVermoegenAktuell.Validated += new System.EventHandler(this.TxtSteuerwertValidated);
            // 
            // lbZeitabstand
            // 
            resources.ApplyResources(this.lbZeitabstand, "lbZeitabstand");
            this.lbZeitabstand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbZeitabstand.Name = "lbZeitabstand";
            this.lbZeitabstand.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // lbDatumErsterwerb
            // 
            resources.ApplyResources(this.lbDatumErsterwerb, "lbDatumErsterwerb");
            this.lbDatumErsterwerb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbDatumErsterwerb.Name = "lbDatumErsterwerb";
            this.lbDatumErsterwerb.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // lbSteuerErsterwerb
            // 
            resources.ApplyResources(this.lbSteuerErsterwerb, "lbSteuerErsterwerb");
            this.lbSteuerErsterwerb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbSteuerErsterwerb.Name = "lbSteuerErsterwerb";
            this.lbSteuerErsterwerb.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // lbSchuldenErsterwerb
            // 
            resources.ApplyResources(this.lbSchuldenErsterwerb, "lbSchuldenErsterwerb");
            this.lbSchuldenErsterwerb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbSchuldenErsterwerb.Name = "lbSchuldenErsterwerb";
            this.lbSchuldenErsterwerb.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // lbWertVermoegenErsterwerb
            // 
            resources.ApplyResources(this.lbWertVermoegenErsterwerb, "lbWertVermoegenErsterwerb");
            this.lbWertVermoegenErsterwerb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbWertVermoegenErsterwerb.Name = "lbWertVermoegenErsterwerb";
            this.lbWertVermoegenErsterwerb.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // lbSchuldenAktuell
            // 
            resources.ApplyResources(this.lbSchuldenAktuell, "lbSchuldenAktuell");
            this.lbSchuldenAktuell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbSchuldenAktuell.Name = "lbSchuldenAktuell";
            this.lbSchuldenAktuell.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // lbWertVermoegenAktuell
            // 
            resources.ApplyResources(this.lbWertVermoegenAktuell, "lbWertVermoegenAktuell");
            this.lbWertVermoegenAktuell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbWertVermoegenAktuell.Name = "lbWertVermoegenAktuell";
            this.lbWertVermoegenAktuell.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // extgpBerechnungsdaten
            // 
            this.tlpMain.SetColumnSpan(this.extgpBerechnungsdaten, 6);
            resources.ApplyResources(this.extgpBerechnungsdaten, "extgpBerechnungsdaten");
            this.extgpBerechnungsdaten.Name = "extgpBerechnungsdaten";
            // 
            // txtBezeichnung
            // 
            this.txtBezeichnung.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.txtBezeichnung, 4);
            this.txtBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFMehrfacheErwerbe, "Bezeichnung", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtBezeichnung, "txtBezeichnung");
            this.markerProvider1.SetMandatory(this.txtBezeichnung, true);
            this.txtBezeichnung.Name = "txtBezeichnung";
            this.markerProvider1.SetNoteLinkText(this.txtBezeichnung, "");
            this.markerProvider1.SetNoteText(this.txtBezeichnung, "");
            this.txtBezeichnung.Validated += new System.EventHandler(this.TxtBezeichnungValidated);
            // 
            // lbBezeichnung
            // 
            resources.ApplyResources(this.lbBezeichnung, "lbBezeichnung");
            this.lbBezeichnung.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbBezeichnung.Name = "lbBezeichnung";
            this.lbBezeichnung.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // extGBAllgemein
            // 
            this.tlpMain.SetColumnSpan(this.extGBAllgemein, 6);
            resources.ApplyResources(this.extGBAllgemein, "extGBAllgemein");
            this.extGBAllgemein.Name = "extGBAllgemein";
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
            // 
            // infoProvider
            // 
            this.infoProvider.Items.Add(this.windowSmartPartInfo1);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            resources.ApplyResources(this.errorProvider1, "errorProvider1");
            // 
            // bindingSourceEFMehrfacheErwerbe
            // 
            this.bindingSourceEFMehrfacheErwerbe.DataSource = typeof(EFMehrfacheErwerbeErfassungController);
            // 
            // EFMehrfacheErwerbeErfassungView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Name = "EFMehrfacheErwerbeErfassungView";
            this.tlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFMehrfacheErwerbe)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
