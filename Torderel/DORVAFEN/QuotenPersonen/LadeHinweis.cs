/*
 * Shows a loading notice by creating a FormAnwStartInfo with the stored header and text, and shows
 * it without blocking the caller. The notice is closed later through the static CloseStartInfo.
 * The dialog is kept in a static field, so any code can close it without holding the LadeHinweis
 * instance.
 */
using Torderel.Framework.Diagnostics;

using Torderel.DORVAFEN.Basis;


namespace Torderel.DORVAFEN.QuotenPersonen
{
	/// <summary>
	/// Klasse, die einen Ladehinweis anzeigt.
	/// </summary>
	public class LadeHinweis
	{
		#region Datenfelder
		/// <summary>
		/// Shared by all instances. Each ShowStartInfo call overwrites it, so CloseStartInfo
		/// reaches only the most recently shown notice.
		/// </summary>
		private static FormAnwStartInfo StartDlg;
		private string m_sHeader = "Anwendung";
		private string m_sText = "Der Prozess wird gestartet ... ";
		#endregion

		#region Propertys
		public string TextHeader
		{
			get
			{
				return (this.m_sHeader);
			}
			set
			{
				this.m_sHeader = value;
			}
		}

		public string TextInhalt
		{
			get
			{
				return m_sText;
			}
			set
			{
				m_sText = value;
			}
		}
		#endregion

		#region Methoden

        /// <summary>
        /// Zeigt den Ladehinweis an
        /// </summary>
        public void ShowStartInfo()
        {
            StartDlg = new FormAnwStartInfo();
            StartDlg.Text = m_sHeader;
            // Header and text are read when the notice is shown; changing the properties
            // afterwards does not update a dialog that is already open.
            StartDlg.TextInhalt = m_sText;
            StartDlg.Show();
            // Refresh repaints the dialog at once, so the notice is visible even if the caller
            // then runs long work on the same thread.
            StartDlg.Refresh();         
        }
        /// <summary>
        /// Schliesst den Ladehinweis
        /// </summary>
        public static void CloseStartInfo()
        {
            // Does nothing before the first ShowStartInfo. The field still refers to the form
            // after Close.
            if ( StartDlg != null )
                StartDlg.Close();
            }

		#endregion
    }
}
