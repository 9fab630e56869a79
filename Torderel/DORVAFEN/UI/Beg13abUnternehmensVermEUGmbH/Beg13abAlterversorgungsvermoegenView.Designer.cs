using System;
using System.Diagnostics.CodeAnalysis;
namespace Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH
{
	public partial class Beg13abAlterversorgungsvermoegenView : Torderel.Framework.PresentationModel.SmartParts.ISmartPartInfoProvider
	{
		#region ISmartPartInfoProvider Members

		/// <summary>
		/// Fordert die Smartpart-Informationen zur Smartpart an.
		/// </summary>
		/// <param name="smartPartInfoType">Der gewünschte Typ der Smartpart-Informationen.</param>
		/// <returns>Die Smartpart-Information vom angeforderten Typ.</returns>
		public Torderel.Framework.PresentationModel.SmartParts.ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
		{
			return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
		}

		#region Event Handling


		/// <summary>
		/// Dieses Event wird ausgelöst, wenn die Smartpart-Informationen neu angefordert werden.
		/// </summary>
		public event EventHandler RefreshSmartPartInfo;

		/// <summary>
		/// Löst das RefreshSmartPartInfo-Event aus, um die Smartpart-Informationen neu anzufordern.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void FireRefreshSmartPartInfo()
		{
			EventHandler eventHandler = this.RefreshSmartPartInfo;

			if (eventHandler != null)
				eventHandler(this, EventArgs.Empty);
		}

		#endregion

		#endregion
		
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tlpAltersversorgungsVerm = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
			this.txtInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
			this.bindingSourceBeg13abAltersversorgungsvermoegen = new System.Windows.Forms.BindingSource(this.components);
			this.txtInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
			this.txtDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
			this.txtImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
			this.lbDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm = new Torderel.Framework.Windows.Controls.ExtendedLabel();
			this.lbImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm = new Torderel.Framework.Windows.Controls.ExtendedLabel();
			this.lbInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm = new Torderel.Framework.Windows.Controls.ExtendedLabel();
			this.lbInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen = new Torderel.Framework.Windows.Controls.ExtendedLabel();
			this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
			this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
			this.tlpAltersversorgungsVerm.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceBeg13abAltersversorgungsvermoegen)).BeginInit();
			this.SuspendLayout();
			// 
			// tlpAltersversorgungsVerm
			// 
			this.tlpAltersversorgungsVerm.ColumnCount = 3;
			this.tlpAltersversorgungsVerm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tlpAltersversorgungsVerm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlpAltersversorgungsVerm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpAltersversorgungsVerm.Controls.Add(this.txtInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen, 2, 6);
			this.tlpAltersversorgungsVerm.Controls.Add(this.txtInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm, 2, 4);
			this.tlpAltersversorgungsVerm.Controls.Add(this.txtDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm, 2, 2);
			this.tlpAltersversorgungsVerm.Controls.Add(this.txtImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm, 2, 0);
			this.tlpAltersversorgungsVerm.Controls.Add(this.lbDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm, 0, 2);
			this.tlpAltersversorgungsVerm.Controls.Add(this.lbImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm, 0, 0);
			this.tlpAltersversorgungsVerm.Controls.Add(this.lbInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm, 0, 4);
			this.tlpAltersversorgungsVerm.Controls.Add(this.lbInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen, 0, 6);
			this.tlpAltersversorgungsVerm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpAltersversorgungsVerm.Location = new System.Drawing.Point(15, 15);
			this.tlpAltersversorgungsVerm.Margin = new System.Windows.Forms.Padding(0);
			this.tlpAltersversorgungsVerm.Name = "tlpAltersversorgungsVerm";
			this.tlpAltersversorgungsVerm.RowCount = 7;
			this.tlpAltersversorgungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpAltersversorgungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlpAltersversorgungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpAltersversorgungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlpAltersversorgungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpAltersversorgungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlpAltersversorgungsVerm.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpAltersversorgungsVerm.Size = new System.Drawing.Size(750, 170);
			this.tlpAltersversorgungsVerm.TabIndex = 0;
			// 
			// txtInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen
			// 
			this.txtInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
			this.txtInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abAltersversorgungsvermoegen, "InDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
			this.txtInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen.Location = new System.Drawing.Point(447, 69);
			this.txtInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen.Margin = new System.Windows.Forms.Padding(0);
			this.txtInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen.MaximumSize = new System.Drawing.Size(100, 0);
			this.txtInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen.MinimumSize = new System.Drawing.Size(50, 0);
			this.txtInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen.Name = "txtInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen";
			this.txtInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen.Size = new System.Drawing.Size(100, 22);
			this.txtInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen.TabIndex = 3;
			// 
			// bindingSourceBeg13abAltersversorgungsvermoegen
			// 
			this.bindingSourceBeg13abAltersversorgungsvermoegen.DataSource = typeof(Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH.Beg13abController);
			// 
			// txtInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm
			// 
			this.txtInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
			this.txtInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abAltersversorgungsvermoegen, "InDenFinanzmittelnDesBetriebsEnthaltenesAVVerm", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
			this.txtInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm.Location = new System.Drawing.Point(447, 46);
			this.txtInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm.Margin = new System.Windows.Forms.Padding(0);
			this.txtInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm.MaximumSize = new System.Drawing.Size(100, 0);
			this.txtInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm.MinimumSize = new System.Drawing.Size(50, 0);
			this.txtInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm.Name = "txtInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm";
			this.txtInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm.Size = new System.Drawing.Size(100, 22);
			this.txtInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm.TabIndex = 2;
			// 
			// txtDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm
			// 
			this.txtDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
			this.txtDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abAltersversorgungsvermoegen, "DavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
			this.txtDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm.Location = new System.Drawing.Point(447, 23);
			this.txtDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm.Margin = new System.Windows.Forms.Padding(0);
			this.txtDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm.MaximumSize = new System.Drawing.Size(100, 0);
			this.txtDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm.MinimumSize = new System.Drawing.Size(50, 0);
			this.txtDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm.Name = "txtDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm";
			this.txtDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm.Size = new System.Drawing.Size(100, 22);
			this.txtDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm.TabIndex = 1;
			// 
			// txtImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm
			// 
			this.txtImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
			this.txtImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeg13abAltersversorgungsvermoegen, "ImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
			this.txtImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm.Location = new System.Drawing.Point(447, 0);
			this.txtImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm.Margin = new System.Windows.Forms.Padding(0);
			this.txtImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm.MaximumSize = new System.Drawing.Size(100, 0);
			this.txtImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm.MinimumSize = new System.Drawing.Size(50, 0);
			this.txtImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm.Name = "txtImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm";
			this.txtImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm.Size = new System.Drawing.Size(100, 22);
			this.txtImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm.TabIndex = 0;
			// 
			// lbDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm
			// 
			this.lbDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm.AutoSize = true;
			this.lbDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
			this.lbDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm.Location = new System.Drawing.Point(0, 23);
			this.lbDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm.Margin = new System.Windows.Forms.Padding(0);
			this.lbDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm.Name = "lbDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm";
			this.lbDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm.Size = new System.Drawing.Size(434, 13);
			this.lbDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm.TabIndex = 1;
			this.lbDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm.Text = "Davon im jungen übrigen Verwaltungsvermögen enthaltenes Altersversorgungsvermöge" +
    "n:  ";
			this.lbDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Bottom;
			// 
			// lbImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm
			// 
			this.lbImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm.AutoSize = true;
			this.lbImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
			this.lbImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm.Location = new System.Drawing.Point(0, 0);
			this.lbImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm.Margin = new System.Windows.Forms.Padding(0);
			this.lbImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm.Name = "lbImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm";
			this.lbImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm.Size = new System.Drawing.Size(359, 13);
			this.lbImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm.TabIndex = 0;
			this.lbImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm.Text = "Im übrigen Verwaltungsvermögen enthaltenes Altersversorgungsvermögen:";
			this.lbImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Bottom;
			// 
			// lbInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm
			// 
			this.lbInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm.AutoSize = true;
			this.lbInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
			this.lbInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm.Location = new System.Drawing.Point(0, 46);
			this.lbInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm.Margin = new System.Windows.Forms.Padding(0);
			this.lbInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm.Name = "lbInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm";
			this.lbInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm.Size = new System.Drawing.Size(296, 13);
			this.lbInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm.TabIndex = 2;
			this.lbInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm.Text = "In den Finanzmitteln enthaltenes Altersversorgungsvermögen:";
			this.lbInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Bottom;
			// 
			// lbInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen
			// 
			this.lbInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen.AutoSize = true;
			this.lbInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
			this.lbInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen.Location = new System.Drawing.Point(0, 69);
			this.lbInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen.Margin = new System.Windows.Forms.Padding(0);
			this.lbInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen.Name = "lbInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen";
			this.lbInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen.Size = new System.Drawing.Size(301, 13);
			this.lbInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen.TabIndex = 3;
			this.lbInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen.Text = "In den Schulden enthaltene Altersversorgungsverpflichtungen:";
			this.lbInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Bottom;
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
			// Beg13abAlterversorgungsvermoegenView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tlpAltersversorgungsVerm);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "Beg13abAlterversorgungsvermoegenView";
			this.Padding = new System.Windows.Forms.Padding(15);
			this.Size = new System.Drawing.Size(780, 200);
			this.tlpAltersversorgungsVerm.ResumeLayout(false);
			this.tlpAltersversorgungsVerm.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceBeg13abAltersversorgungsvermoegen)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
