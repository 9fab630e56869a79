namespace Torderel.DORVAFEN.UI.Kapitalforderungen
{
    partial class EFKapitalforderungenBewertungView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.BindingSource bindingSourceEFKapitalforderungenBewertung;
        private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo1;
        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlplKapitalforderungenBewertung;
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox extendedGroupBoxWert;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbNennwert;
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox extendedGroupBoxDurchnittsertrag;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbGeminderterEinlagewert;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtErmittelterDurchschnittsertrag;
        private System.Windows.Forms.Label lbErmittelterDurchschnittsertrag;
        private System.Windows.Forms.Button btnWRDurchschnittsertrag;
        private System.Windows.Forms.Label lblOder;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtWj3;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtWj2;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txt1Wj;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtGeminderterEinlagewert;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtNennwert;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbWj3;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbWj2;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbWj1;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbGewinnVerlust;
        private Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider markerProvider1;
        private System.Windows.Forms.Button btnNennwert;
        private System.Windows.Forms.Button btnGeminderterEinlagewert;
        private System.Windows.Forms.Button btnWj1;
        private System.Windows.Forms.Button btnWj2;
        private System.Windows.Forms.Button btnWj3;
        private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EFKapitalforderungenBewertungView));
            this.infoProvider = new global::Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.windowSmartPartInfo1 = new global::Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
            this.tlplKapitalforderungenBewertung = new global::Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.txtWj3 = new global::Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtWj2 = new global::Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txt1Wj = new global::Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtGeminderterEinlagewert = new global::Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtNennwert = new global::Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.lbWj3 = new global::Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbWj2 = new global::Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbWj1 = new global::Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbGewinnVerlust = new global::Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.extendedGroupBoxDurchnittsertrag = new global::Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.lbGeminderterEinlagewert = new global::Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbNennwert = new global::Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.extendedGroupBoxWert = new global::Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.txtErmittelterDurchschnittsertrag = new global::Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.lbErmittelterDurchschnittsertrag = new System.Windows.Forms.Label();
            this.btnWRDurchschnittsertrag = new System.Windows.Forms.Button();
            this.lblOder = new System.Windows.Forms.Label();
            this.btnNennwert = new System.Windows.Forms.Button();
            this.btnGeminderterEinlagewert = new System.Windows.Forms.Button();
            this.btnWj1 = new System.Windows.Forms.Button();
            this.btnWj2 = new System.Windows.Forms.Button();
            this.btnWj3 = new System.Windows.Forms.Button();
            this.markerProvider1 = new global::Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider();
            this.bindingSourceEFKapitalforderungenBewertung = new System.Windows.Forms.BindingSource(this.components);
            this.tlplKapitalforderungenBewertung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFKapitalforderungenBewertung)).BeginInit();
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
            // tlplKapitalforderungenBewertung
            // 
            this.tlplKapitalforderungenBewertung.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.tlplKapitalforderungenBewertung, "tlplKapitalforderungenBewertung");
            this.tlplKapitalforderungenBewertung.Controls.Add(this.txtWj3, 10, 8);
            this.tlplKapitalforderungenBewertung.Controls.Add(this.txtWj2, 10, 7);
            this.tlplKapitalforderungenBewertung.Controls.Add(this.txt1Wj, 10, 6);
            this.tlplKapitalforderungenBewertung.Controls.Add(this.txtGeminderterEinlagewert, 10, 2);
            this.tlplKapitalforderungenBewertung.Controls.Add(this.txtNennwert, 10, 1);
            this.tlplKapitalforderungenBewertung.Controls.Add(this.lbWj3, 8, 8);
            this.tlplKapitalforderungenBewertung.Controls.Add(this.lbWj2, 8, 7);
            this.tlplKapitalforderungenBewertung.Controls.Add(this.lbWj1, 8, 6);
            this.tlplKapitalforderungenBewertung.Controls.Add(this.lbGewinnVerlust, 8, 5);
            this.tlplKapitalforderungenBewertung.Controls.Add(this.extendedGroupBoxDurchnittsertrag, 2, 4);
            this.tlplKapitalforderungenBewertung.Controls.Add(this.lbGeminderterEinlagewert, 2, 2);
            this.tlplKapitalforderungenBewertung.Controls.Add(this.lbNennwert, 2, 1);
            this.tlplKapitalforderungenBewertung.Controls.Add(this.extendedGroupBoxWert, 2, 0);
            this.tlplKapitalforderungenBewertung.Controls.Add(this.txtErmittelterDurchschnittsertrag, 2, 6);
            this.tlplKapitalforderungenBewertung.Controls.Add(this.lbErmittelterDurchschnittsertrag, 2, 5);
            this.tlplKapitalforderungenBewertung.Controls.Add(this.btnWRDurchschnittsertrag, 4, 6);
            this.tlplKapitalforderungenBewertung.Controls.Add(this.lblOder, 6, 5);
            this.tlplKapitalforderungenBewertung.Controls.Add(this.btnNennwert, 12, 1);
            this.tlplKapitalforderungenBewertung.Controls.Add(this.btnGeminderterEinlagewert, 12, 2);
            this.tlplKapitalforderungenBewertung.Controls.Add(this.btnWj1, 12, 6);
            this.tlplKapitalforderungenBewertung.Controls.Add(this.btnWj2, 12, 7);
            this.tlplKapitalforderungenBewertung.Controls.Add(this.btnWj3, 12, 8);
            this.tlplKapitalforderungenBewertung.Name = "tlplKapitalforderungenBewertung";
            // 
            // txtWj3
            // 
            this.txtWj3.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Center;
            resources.ApplyResources(this.txtWj3, "txtWj3");
            this.txtWj3.Name = "txtWj3";
            this.markerProvider1.SetNoteLinkText(this.txtWj3, "");
            this.markerProvider1.SetNoteText(this.txtWj3, "");
            // 
            // txtWj2
            // 
            this.txtWj2.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Center;
            resources.ApplyResources(this.txtWj2, "txtWj2");
            this.txtWj2.Name = "txtWj2";
            this.markerProvider1.SetNoteLinkText(this.txtWj2, "");
            this.markerProvider1.SetNoteText(this.txtWj2, "");
            // 
            // txt1Wj
            // 
            this.txt1Wj.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Center;
            resources.ApplyResources(this.txt1Wj, "txt1Wj");
            this.txt1Wj.Name = "txt1Wj";
            this.markerProvider1.SetNoteLinkText(this.txt1Wj, "");
            this.markerProvider1.SetNoteText(this.txt1Wj, "");
            // 
            // txtGeminderterEinlagewert
            // 
            this.txtGeminderterEinlagewert.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Center;
            resources.ApplyResources(this.txtGeminderterEinlagewert, "txtGeminderterEinlagewert");
            this.txtGeminderterEinlagewert.Name = "txtGeminderterEinlagewert";
            this.markerProvider1.SetNoteLinkText(this.txtGeminderterEinlagewert, "");
            this.markerProvider1.SetNoteText(this.txtGeminderterEinlagewert, "");
            // 
            // txtNennwert
            // 
            this.txtNennwert.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Center;
            resources.ApplyResources(this.txtNennwert, "txtNennwert");
            this.markerProvider1.SetMandatory(this.txtNennwert, true);
            this.txtNennwert.Name = "txtNennwert";
            this.markerProvider1.SetNoteLinkText(this.txtNennwert, "");
            this.markerProvider1.SetNoteText(this.txtNennwert, "");
            // 
            // lbWj3
            // 
            resources.ApplyResources(this.lbWj3, "lbWj3");
            this.lbWj3.Name = "lbWj3";
            // 
            // lbWj2
            // 
            resources.ApplyResources(this.lbWj2, "lbWj2");
            this.lbWj2.Name = "lbWj2";
            // 
            // lbWj1
            // 
            resources.ApplyResources(this.lbWj1, "lbWj1");
            this.lbWj1.Name = "lbWj1";
            // 
            // lbGewinnVerlust
            // 
            resources.ApplyResources(this.lbGewinnVerlust, "lbGewinnVerlust");
            this.lbGewinnVerlust.Name = "lbGewinnVerlust";
            // 
            // extendedGroupBoxDurchnittsertrag
            // 
            this.tlplKapitalforderungenBewertung.SetColumnSpan(this.extendedGroupBoxDurchnittsertrag, 3);
            resources.ApplyResources(this.extendedGroupBoxDurchnittsertrag, "extendedGroupBoxDurchnittsertrag");
            this.extendedGroupBoxDurchnittsertrag.Name = "extendedGroupBoxDurchnittsertrag";
            // 
            // lbGeminderterEinlagewert
            // 
            this.tlplKapitalforderungenBewertung.SetColumnSpan(this.lbGeminderterEinlagewert, 5);
            resources.ApplyResources(this.lbGeminderterEinlagewert, "lbGeminderterEinlagewert");
            this.lbGeminderterEinlagewert.Name = "lbGeminderterEinlagewert";
            // 
            // lbNennwert
            // 
            resources.ApplyResources(this.lbNennwert, "lbNennwert");
            this.lbNennwert.Name = "lbNennwert";
            // 
            // extendedGroupBoxWert
            // 
            resources.ApplyResources(this.extendedGroupBoxWert, "extendedGroupBoxWert");
            this.extendedGroupBoxWert.Name = "extendedGroupBoxWert";
            // 
            // txtErmittelterDurchschnittsertrag
            // 
            this.txtErmittelterDurchschnittsertrag.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Center;
            resources.ApplyResources(this.txtErmittelterDurchschnittsertrag, "txtErmittelterDurchschnittsertrag");
            this.txtErmittelterDurchschnittsertrag.Name = "txtErmittelterDurchschnittsertrag";
            this.markerProvider1.SetNoteLinkText(this.txtErmittelterDurchschnittsertrag, "");
            this.markerProvider1.SetNoteText(this.txtErmittelterDurchschnittsertrag, "");
            // 
            // lbErmittelterDurchschnittsertrag
            // 
            resources.ApplyResources(this.lbErmittelterDurchschnittsertrag, "lbErmittelterDurchschnittsertrag");
            this.lbErmittelterDurchschnittsertrag.Name = "lbErmittelterDurchschnittsertrag";
            // 
            // btnWRDurchschnittsertrag
            // 
            resources.ApplyResources(this.btnWRDurchschnittsertrag, "btnWRDurchschnittsertrag");
            this.btnWRDurchschnittsertrag.Name = "btnWRDurchschnittsertrag";
            this.markerProvider1.SetNoteLinkText(this.btnWRDurchschnittsertrag, "");
            this.markerProvider1.SetNoteText(this.btnWRDurchschnittsertrag, "");
            this.btnWRDurchschnittsertrag.UseVisualStyleBackColor = true;
            // 
            // lblOder
            // 
            resources.ApplyResources(this.lblOder, "lblOder");
            this.lblOder.Name = "lblOder";
            // 
            // btnNennwert
            // 
            resources.ApplyResources(this.btnNennwert, "btnNennwert");
            this.btnNennwert.Name = "btnNennwert";
            this.markerProvider1.SetNoteLinkText(this.btnNennwert, "");
            this.markerProvider1.SetNoteText(this.btnNennwert, "");
            this.btnNennwert.UseVisualStyleBackColor = true;
            // 
            // btnGeminderterEinlagewert
            // 
            resources.ApplyResources(this.btnGeminderterEinlagewert, "btnGeminderterEinlagewert");
            this.btnGeminderterEinlagewert.Name = "btnGeminderterEinlagewert";
            this.markerProvider1.SetNoteLinkText(this.btnGeminderterEinlagewert, "");
            this.markerProvider1.SetNoteText(this.btnGeminderterEinlagewert, "");
            this.btnGeminderterEinlagewert.UseVisualStyleBackColor = true;
            // 
            // btnWj1
            // 
            resources.ApplyResources(this.btnWj1, "btnWj1");
            this.btnWj1.Name = "btnWj1";
            this.markerProvider1.SetNoteLinkText(this.btnWj1, "");
            this.markerProvider1.SetNoteText(this.btnWj1, "");
            this.btnWj1.UseVisualStyleBackColor = true;
            // 
            // btnWj2
            // 
            resources.ApplyResources(this.btnWj2, "btnWj2");
            this.btnWj2.Name = "btnWj2";
            this.markerProvider1.SetNoteLinkText(this.btnWj2, "");
            this.markerProvider1.SetNoteText(this.btnWj2, "");
            this.btnWj2.UseVisualStyleBackColor = true;
            // 
            // btnWj3
            // 
            resources.ApplyResources(this.btnWj3, "btnWj3");
            this.btnWj3.Name = "btnWj3";
            this.markerProvider1.SetNoteLinkText(this.btnWj3, "");
            this.markerProvider1.SetNoteText(this.btnWj3, "");
            this.btnWj3.UseVisualStyleBackColor = true;
            // 
            // markerProvider1
            // 
            this.markerProvider1.LegacyFieldColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.markerProvider1.NoteFieldColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            // 
            // bindingSourceEFKapitalforderungenBewertung
            // 
            this.bindingSourceEFKapitalforderungenBewertung.DataSource = typeof(Torderel.DORVAFEN.UI.EFKapitalforderungen.EFKapitalforderungenBewertungController);
            // 
            // EFKapitalforderungenBewertungView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlplKapitalforderungenBewertung);
            this.Name = "EFKapitalforderungenBewertungView";
            this.tlplKapitalforderungenBewertung.ResumeLayout(false);
            this.tlplKapitalforderungenBewertung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFKapitalforderungenBewertung)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
