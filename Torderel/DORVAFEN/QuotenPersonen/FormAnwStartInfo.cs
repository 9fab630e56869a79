/*
 * A small fixed dialog with no control box or minimize and maximize buttons. It shows one label
 * whose text callers set through TextInhalt, and it stays out of the taskbar. The file also
 * declares GPrintSettings, a holder for paper width, paper height and a rotation angle that no
 * code in this file uses.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Its three fields are public, so callers read and write them directly.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    internal sealed class GPrintSettings
    {
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        public float m_fPaperWidth;
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        public float m_fPaperHeight;
        /// <summary>
        /// Drehwinkel für Landscape
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        public float m_fRotationAngle;
    }
	/// <summary>
	/// Dialog zur Anzeige des Ladehinweises.
	/// </summary>
	public class FormAnwStartInfo : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label stat_Fortschritttext;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormAnwStartInfo()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
			// Set after InitializeComponent, so it holds no matter what the designer code sets.
			this.ShowInTaskbar = false;
		}

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose releases the designer components; the finalizer path leaves
			// them to the base class.
			if( disposing )
			{
				if ( this.components != null )
				{
					this.components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// The setter writes straight into the label. The getter is private, so callers can only
		/// replace the text.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string TextInhalt
		{
			private get
			{
				return this.stat_Fortschritttext.Text;
			}
			set
			{
				this.stat_Fortschritttext.Text = value;
			}
		}
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode mit dem Code-Editor nicht ändern.
		/// </summary>
		private void InitializeComponent()
		{
            this.stat_Fortschritttext = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // stat_Fortschritttext
            // 
            this.stat_Fortschritttext.ForeColor = System.Drawing.SystemColors.ControlText;
            this.stat_Fortschritttext.Location = new System.Drawing.Point(16, 16);
            this.stat_Fortschritttext.Name = "stat_Fortschritttext";
            this.stat_Fortschritttext.Size = new System.Drawing.Size(416, 72);
            this.stat_Fortschritttext.TabIndex = 0;
            this.stat_Fortschritttext.Text = "Der Text jhg kjhg kj hgk ";
            // 
            // FormAnwStartInfo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(450, 96);
            this.ControlBox = false;
            this.Controls.Add(this.stat_Fortschritttext);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAnwStartInfo";
            this.Text = "FormAnwStartInfo";
            this.ResumeLayout(false);

        }
		#endregion
	}
}
