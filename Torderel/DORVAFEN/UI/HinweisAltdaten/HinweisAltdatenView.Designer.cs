namespace Torderel.DORVAFEN.UI.HinweisAltdaten
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics.CodeAnalysis;

    using Torderel.Framework.Windows.Forms;
    using Torderel.Framework.Windows.Controls;
    using Torderel.Framework.PresentationModel.SmartParts;

    public sealed partial class HinweisAltdatenView
    {
        #region Windows.Forms Designer Generated Code

        /// <summary>
        /// Dispose on dispose.
        /// </summary>
        /// <param name="disposing">If disposing equals true, managed and unmanaged resources are disposed; otherwise, only unmanaged resources are disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Member variable.
        /// </summary>
        private IContainer components;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "Vorversionen")]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HinweisAltdatenView));
            this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
            this.btnJaWeiterMitDex = new System.Windows.Forms.Button();
            this.btnNeinAbbrechen = new System.Windows.Forms.Button();
            this.extendedTableLayoutPanel1 = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.txtDatenpfade = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.lbNein = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbJa = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.extendedLabel2 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.extendedLabeltext1 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbNeinText = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbJaText = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.helpButton1 = new Torderel.Framework.Windows.Controls.HelpButton();
            this.cbNichtMehrAnzeigen = new Torderel.Framework.Windows.Controls.ExtendedCheckBox();
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.bindingSourceHinweisAltdaten = new System.Windows.Forms.BindingSource(this.components);
            this.extendedTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceHinweisAltdaten)).BeginInit();
            this.SuspendLayout();
            //
            // windowSmartPartInfo1
            //
            this.windowSmartPartInfo1.AcceptButton = this.btnJaWeiterMitDex;
            this.windowSmartPartInfo1.BorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.windowSmartPartInfo1.CancelButton = this.btnNeinAbbrechen;
            this.windowSmartPartInfo1.Description = "";
            this.windowSmartPartInfo1.MaximizeBox = false;
            this.windowSmartPartInfo1.MinimizeBox = false;
            this.windowSmartPartInfo1.Modal = true;
            this.windowSmartPartInfo1.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.windowSmartPartInfo1.Title = "Hinweis";
            this.infoProvider.Items.AddRange(new Torderel.Framework.PresentationModel.SmartParts.ISmartPartInfo[] {
            this.windowSmartPartInfo1});
            //
            // btnJaWeiterMitDex
            //
            this.btnJaWeiterMitDex.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnJaWeiterMitDex.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnJaWeiterMitDex.Location = new System.Drawing.Point(353, 301);
            this.btnJaWeiterMitDex.Name = "btnJaWeiterMitDex";
            this.btnJaWeiterMitDex.Size = new System.Drawing.Size(80, 24);
            this.btnJaWeiterMitDex.TabIndex = 3;
            this.btnJaWeiterMitDex.Text = "Ja";
            this.btnJaWeiterMitDex.UseVisualStyleBackColor = true;
            this.btnJaWeiterMitDex.Click += new System.EventHandler(this.BtnJaWeiterMitDexClick);
            //
            // btnNeinAbbrechen
            //
            this.btnNeinAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnNeinAbbrechen.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNeinAbbrechen.Location = new System.Drawing.Point(453, 301);
            this.btnNeinAbbrechen.Name = "btnNeinAbbrechen";
            this.btnNeinAbbrechen.Size = new System.Drawing.Size(80, 24);
            this.btnNeinAbbrechen.TabIndex = 1;
            this.btnNeinAbbrechen.Text = "Nein";
            this.btnNeinAbbrechen.UseVisualStyleBackColor = true;
            this.btnNeinAbbrechen.Click += new System.EventHandler(this.BtnNeinAbbrechenClick);
            //
            // extendedTableLayoutPanel1
            //
            this.extendedTableLayoutPanel1.ColumnCount = 8;
            this.extendedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.extendedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.extendedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.extendedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 360F));
            this.extendedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.extendedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.extendedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.extendedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.extendedTableLayoutPanel1.Controls.Add(this.txtDatenpfade, 2, 4);
            this.extendedTableLayoutPanel1.Controls.Add(this.lbNein, 2, 10);
            this.extendedTableLayoutPanel1.Controls.Add(this.lbJa, 2, 8);
            this.extendedTableLayoutPanel1.Controls.Add(this.extendedLabel2, 2, 6);
            this.extendedTableLayoutPanel1.Controls.Add(this.extendedLabeltext1, 2, 2);
            this.extendedTableLayoutPanel1.Controls.Add(this.lbNeinText, 3, 10);
            this.extendedTableLayoutPanel1.Controls.Add(this.lbJaText, 3, 8);
            this.extendedTableLayoutPanel1.Controls.Add(this.btnNeinAbbrechen, 4, 14);
            this.extendedTableLayoutPanel1.Controls.Add(this.btnJaWeiterMitDex, 3, 14);
            this.extendedTableLayoutPanel1.Controls.Add(this.helpButton1, 2, 15);
            this.extendedTableLayoutPanel1.Controls.Add(this.cbNichtMehrAnzeigen, 2, 12);
            this.extendedTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.extendedTableLayoutPanel1.Name = "extendedTableLayoutPanel1";
            this.extendedTableLayoutPanel1.RowCount = 17;
            this.extendedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.extendedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.extendedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.extendedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.extendedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.extendedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.extendedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.extendedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.extendedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.extendedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.extendedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.extendedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.extendedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.extendedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.extendedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.extendedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.extendedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.extendedTableLayoutPanel1.Size = new System.Drawing.Size(600, 375);
            this.extendedTableLayoutPanel1.TabIndex = 0;
            //
            // txtDatenpfade
            //
            this.txtDatenpfade.Caption = "";
            this.txtDatenpfade.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.extendedTableLayoutPanel1.SetColumnSpan(this.txtDatenpfade, 3);
            this.txtDatenpfade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceHinweisAltdaten, "DatenpfadeMitWinDatenAsString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null));
            this.txtDatenpfade.Location = new System.Drawing.Point(26, 56);
            this.txtDatenpfade.Margin = new System.Windows.Forms.Padding(0);
            this.txtDatenpfade.Multiline = true;
            this.txtDatenpfade.Name = "txtDatenpfade";
            this.txtDatenpfade.ReadOnly = true;
            this.txtDatenpfade.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDatenpfade.Size = new System.Drawing.Size(510, 70);
            this.txtDatenpfade.TabIndex = 19;
            //
            // lbNein
            //
            this.lbNein.Location = new System.Drawing.Point(29, 229);
            this.lbNein.Name = "lbNein";
            this.lbNein.Size = new System.Drawing.Size(39, 20);
            this.lbNein.TabIndex = 18;
            this.lbNein.Text = "NEIN:";
            this.lbNein.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            //
            // lbJa
            //
            this.lbJa.Location = new System.Drawing.Point(29, 199);
            this.lbJa.Name = "lbJa";
            this.lbJa.Size = new System.Drawing.Size(39, 20);
            this.lbJa.TabIndex = 17;
            this.lbJa.Text = "JA:";
            this.lbJa.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            //
            // extendedLabel2
            //
            this.extendedTableLayoutPanel1.SetColumnSpan(this.extendedLabel2, 3);
            this.extendedLabel2.Location = new System.Drawing.Point(29, 139);
            this.extendedLabel2.Name = "extendedLabel2";
            this.extendedLabel2.Size = new System.Drawing.Size(504, 34);
            this.extendedLabel2.TabIndex = 16;
            this.extendedLabel2.Text = "Möchten Sie zur Übernahme der vorhandenen Berechnungseingaben das Tool Datenübern" +
                "ahme Expertisen pro starten?";
            //
            // extendedLabeltext1
            //
            this.extendedTableLayoutPanel1.SetColumnSpan(this.extendedLabeltext1, 2);
            this.extendedLabeltext1.Location = new System.Drawing.Point(29, 29);
            this.extendedLabeltext1.Name = "extendedLabeltext1";
            this.extendedLabeltext1.Size = new System.Drawing.Size(399, 20);
            this.extendedLabeltext1.TabIndex = 13;
            this.extendedLabeltext1.Text = "In folgenden Datenpfaden befinden sich win-Bestände:";
            this.extendedLabeltext1.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            //
            // lbNeinText
            //
            this.lbNeinText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNeinText.Location = new System.Drawing.Point(79, 229);
            this.lbNeinText.Name = "lbNeinText";
            this.lbNeinText.Size = new System.Drawing.Size(354, 20);
            this.lbNeinText.TabIndex = 7;
            this.lbNeinText.Text = "Fortsetzung der Fallanlage und Start des Expertisensystems.";
            this.lbNeinText.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            //
            // lbJaText
            //
            this.lbJaText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbJaText.Location = new System.Drawing.Point(79, 199);
            this.lbJaText.Name = "lbJaText";
            this.lbJaText.Size = new System.Drawing.Size(354, 20);
            this.lbJaText.TabIndex = 5;
            this.lbJaText.Text = "Start des Tools Datenübernahme ERBEX Vermögensnachfolge";
            this.lbJaText.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            //
            // helpButton1
            //
            this.helpButton1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            this.helpButton1.HelpManager = null;
            this.helpButton1.Image = ((System.Drawing.Image)(resources.GetObject("helpButton1.Image")));
            this.helpButton1.Location = new System.Drawing.Point(29, 331);
            this.helpButton1.Name = "helpButton1";
            this.helpButton1.Size = new System.Drawing.Size(24, 24);
            this.helpButton1.TabIndex = 8;
            //
            // cbNichtMehrAnzeigen
            //
            this.extendedTableLayoutPanel1.SetColumnSpan(this.cbNichtMehrAnzeigen, 2);
            this.cbNichtMehrAnzeigen.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bindingSourceHinweisAltdaten, "HinweisNichtMehrAnzeigen", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null));
            this.cbNichtMehrAnzeigen.Location = new System.Drawing.Point(29, 265);
            this.cbNichtMehrAnzeigen.Name = "cbNichtMehrAnzeigen";
            this.cbNichtMehrAnzeigen.Size = new System.Drawing.Size(240, 17);
            this.cbNichtMehrAnzeigen.TabIndex = 2;
            this.cbNichtMehrAnzeigen.Text = "Beim nächsten Start nicht mehr anzeigen.";
            this.cbNichtMehrAnzeigen.UseVisualStyleBackColor = true;
            //
            // bindingSourceHinweisAltdaten
            //
            this.bindingSourceHinweisAltdaten.DataSource = typeof(HinweisAltdatenController);
            //
            // HinweisAltdatenView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.extendedTableLayoutPanel1);
            this.Name = "HinweisAltdatenView";
            this.Size = new System.Drawing.Size(600, 375);
            this.extendedTableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceHinweisAltdaten)).EndInit();
            this.ResumeLayout(false);

        }		
		#endregion Windows.Forms Designer Generated Code
		#region Fields
		private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo1;
        private BindingSource bindingSourceHinweisAltdaten;
        private ExtendedTableLayoutPanel extendedTableLayoutPanel1;
        private ExtendedLabel lbJaText;
        private ExtendedLabel lbNeinText;
        private Button btnNeinAbbrechen;
        private Button btnJaWeiterMitDex;
        private HelpButton helpButton1;
        private ExtendedCheckBox cbNichtMehrAnzeigen;
        private ExtendedLabel extendedLabeltext1;
        private ExtendedLabel extendedLabel2;
        private ExtendedLabel lbNein;
        private ExtendedLabel lbJa;
        private ExtendedTextBox txtDatenpfade;
		private SmartPartInfoProvider infoProvider;
		#endregion Fields

	}
}
