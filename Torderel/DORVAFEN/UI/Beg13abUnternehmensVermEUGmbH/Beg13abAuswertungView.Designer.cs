using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Forms;

namespace Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH
{
    partial class Beg13abAuswertungView : ISmartPartInfoProvider
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>

        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlpAuswertung = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.txtBeguenstigtesVermoegen = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.bindingSourceBeg13abAuswertung = new System.Windows.Forms.BindingSource(this.components);
            this.lbBeguenstigtesVermoegen = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lLAuswertungOeffnen = new Torderel.Framework.Windows.Controls.ExtendedLinkLabel();
            this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.tlpAuswertung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBeg13abAuswertung)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpAuswertung
            // 
            this.tlpAuswertung.ColumnCount = 3;
            this.tlpAuswertung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpAuswertung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpAuswertung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAuswertung.Controls.Add(this.txtBeguenstigtesVermoegen, 2, 0);
            this.tlpAuswertung.Controls.Add(this.lbBeguenstigtesVermoegen, 0, 0);
            this.tlpAuswertung.Controls.Add(this.lLAuswertungOeffnen, 0, 2);
            this.tlpAuswertung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAuswertung.Location = new System.Drawing.Point(15, 15);
            this.tlpAuswertung.Margin = new System.Windows.Forms.Padding(0);
            this.tlpAuswertung.Name = "tlpAuswertung";
            this.tlpAuswertung.RowCount = 3;
            this.tlpAuswertung.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpAuswertung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpAuswertung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpAuswertung.Size = new System.Drawing.Size(750, 84);
            this.tlpAuswertung.TabIndex = 0;
            // 
            // txtBeguenstigtesVermoegen
            // 
            this.txtBeguenstigtesVermoegen.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtBeguenstigtesVermoegen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abAuswertung, "BeguenstigtesVermoegen", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtBeguenstigtesVermoegen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBeguenstigtesVermoegen.Location = new System.Drawing.Point(262, 0);
            this.txtBeguenstigtesVermoegen.Margin = new System.Windows.Forms.Padding(0);
            this.txtBeguenstigtesVermoegen.MaximumSize = new System.Drawing.Size(100, 0);
            this.txtBeguenstigtesVermoegen.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtBeguenstigtesVermoegen.Name = "txtBeguenstigtesVermoegen";
            this.txtBeguenstigtesVermoegen.ReadOnly = true;
            this.txtBeguenstigtesVermoegen.Size = new System.Drawing.Size(100, 22);
            this.txtBeguenstigtesVermoegen.TabIndex = 0;
            // 
            // bindingSourceBeg13abAuswertung
            // 
            this.bindingSourceBeg13abAuswertung.DataSource = typeof(Beg13abController);
            // 
            // lbBeguenstigtesVermoegen
            // 
            this.lbBeguenstigtesVermoegen.AutoSize = true;
            this.lbBeguenstigtesVermoegen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbBeguenstigtesVermoegen.Location = new System.Drawing.Point(0, 0);
            this.lbBeguenstigtesVermoegen.Margin = new System.Windows.Forms.Padding(0);
            this.lbBeguenstigtesVermoegen.Name = "lbBeguenstigtesVermoegen";
            this.lbBeguenstigtesVermoegen.Size = new System.Drawing.Size(249, 13);
            this.lbBeguenstigtesVermoegen.TabIndex = 0;
            this.lbBeguenstigtesVermoegen.Text = "Begünstigtes Vermögen nach § 13b Abs. 2 ErbStG:";
            // 
            // lLAuswertungOeffnen
            // 
            this.lLAuswertungOeffnen.HintContent = null;
            this.lLAuswertungOeffnen.ImageContent = global::Torderel.DORVAFEN.UI.Properties.Resources.FI_Link_LL_16x12;
            this.lLAuswertungOeffnen.Location = new System.Drawing.Point(0, 23);
            this.lLAuswertungOeffnen.Margin = new System.Windows.Forms.Padding(0);
            this.lLAuswertungOeffnen.Name = "lLAuswertungOeffnen";
            this.lLAuswertungOeffnen.Size = new System.Drawing.Size(134, 16);
            this.lLAuswertungOeffnen.TabIndex = 1;
            this.lLAuswertungOeffnen.TextContent = "Auswertung öffnen";
            this.lLAuswertungOeffnen.TextContentActivatedFont = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Bold);
            this.lLAuswertungOeffnen.TextContentActivatedHoverFont = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Bold);
            this.lLAuswertungOeffnen.TextContentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLAuswertungOeffnen.TextContentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lLAuswertungOeffnen.TextContentHoverForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lLAuswertungOeffnen.LinkClicked += new System.EventHandler(this.LlAuswertungOeffnenLinkClicked);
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
            // Beg13abAuswertungView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpAuswertung);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Beg13abAuswertungView";
            this.Padding = new System.Windows.Forms.Padding(15);
            this.Size = new System.Drawing.Size(780, 114);
            this.tlpAuswertung.ResumeLayout(false);
            this.tlpAuswertung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBeg13abAuswertung)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpAuswertung;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbBeguenstigtesVermoegen;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBeguenstigtesVermoegen;
        private Torderel.Framework.Windows.Controls.ExtendedLinkLabel lLAuswertungOeffnen;
        private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo1;
        private System.Windows.Forms.BindingSource bindingSourceBeg13abAuswertung;
        private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;
    }
}
