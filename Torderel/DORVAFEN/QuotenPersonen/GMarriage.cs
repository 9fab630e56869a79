/*
 * Draws the marriage link between two persons on a panel as a GRelation with lineThickness 2; all
 * painting is left to GRelation.
 */
using System.Windows.Forms;

namespace Torderel.DORVAFEN.QuotenPersonen
{
	/// <summary>
	/// Summary description for GMarriage.
	/// </summary>
	internal sealed class GMarriage : GRelation
	{
        #region Constructor
        /// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="pers1"></param>
		/// <param name="pers2"></param>
		/// <param name="panel"></param>
        public GMarriage(
            GPerson pers1,
            GPerson pers2,
            GPanel panel)
            : base(pers1, pers2, panel)
        {
            // Set after the base constructor has run, so it overrides any value set there.
            lineThickness = 2;

        } // GMarriage
        #endregion

        protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

		} // OnPaint
	}
}
