/*
 * Draws a text label as a transparent panel that can also be painted onto a print page.
 * PaintDirect runs OnPaint on whatever Graphics the caller supplies. If IsPrinting is set first,
 * OnPaint draws it left by the person spacing and adds the owning GPanel's scroll offset;
 * otherwise it draws at the control's location. CalcTextRect sizes the text box by measuring again
 * and again, and dialog keys are handed to the parent GPanel.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Torderel.Framework.ObjectBuilder;
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.QuotenPersonen
{
	/// <summary>
	/// für Panel Namen, (ggf. in Treffer),
	/// auch druckbar.
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1708:IdentifiersShouldDifferByMoreThanCase")]
	public class GPrintableLabel : Panel, IPrintable
	{
        /// <summary>
        /// wird für die spezielle Druckausgabe verwendet
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
        protected bool isPrinting;

		#region Konstruktoren

		private GPanel m_panel;

		public GPrintableLabel(GPanel panel)
		{
			m_panel = panel;
		}
		#endregion

		#region PaintDirect

		public void PaintDirect(PaintEventArgs e)
		{
			this.OnPaint(e);
		}

		[SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope")]
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId="g")]
		public Size CalcTextRect(Graphics g)
		{
			Guard.ArgumentNotNull( g, "g" );
			SizeF newSize = new SizeF(Width,Height);

			int charsFitted, linesFilled;
			// Counts lines by newlines only, so a text with one newline gives 2. Lines that wrap
			// are not counted. Trailing newlines are ignored and an empty text has no lines.
			string trimmedText = this.Text.TrimEnd('\r', '\n');
			int lines = trimmedText.Length == 0 ? 0 : trimmedText.Split('\n').Length;
			StringFormat format = new StringFormat();

			SizeF textSize = g.MeasureString(Text,Font,newSize, format, out charsFitted, out linesFilled);
			bool bAnzFits = true;
			// Grows the height one pixel per pass until MeasureString fills as many lines as the
			// text has. The next loop then widens one pixel per pass until every character fits.
			while(lines > linesFilled)
			{
                bAnzFits = false;
				newSize = new SizeF(newSize.Width, newSize.Height + 1);
				textSize  = g.MeasureString(Text,Font,newSize, format, out charsFitted, out linesFilled);
			}
			while(Text.Length > charsFitted)
			{
				newSize = new SizeF(newSize.Width + 1,newSize.Height);
				textSize = g.MeasureString (Text,Font,newSize, format, out charsFitted, out linesFilled);
			}
			
			if(bAnzFits==false)
			{
				// If the height had to grow, one more line of font height is added as a margin.
				textSize.Height += Font.GetHeight(g);
			}
		

			format.Dispose();
			// Rounds down and adds one pixel, e.g. a measured 80.6 by 26.2 becomes 81 by 27.
			return new Size((int)textSize.Width +1,(int)textSize.Height + 1);
		}
		#endregion

		#region Redefinition des Window-Handle

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				cp.ExStyle |= 0x00000020; // WS_EX_TRANSPARENT
				return cp;
			}
		}
		#endregion

		#region OnPaint
		protected override void OnPaint(PaintEventArgs e)
		{
			Guard.ArgumentNotNull( e, "e" );

			int printOffsetX = 0;
			if (isPrinting)
			{
                // This shifts the drawing left without changing the real Left; the offset below uses it.
                printOffsetX = -GPanelCalculations.DIST_PERSONS;
			}

			base.OnPaint (e);
			
			// OnPaint() gives the text the Physical Size
			RectangleF rect = new RectangleF(new Point(0,0), CalcTextRect(e.Graphics));
			rect.Offset(this.Location.X + printOffsetX,this.Location.Y);

			if (isPrinting)
			{

                // AutoScrollPosition is zero or negative, so on a scrolled panel the printed text
                // moves up and left by the scrolled amount.
                rect.Offset(m_panel.AutoScrollPosition.X,m_panel.AutoScrollPosition.Y);
			}
			e.Graphics.DrawString(this.Text,this.Font,Brushes.Black,rect);
		}
		#endregion

        /// <summary>
        /// Verarbeitet die Zeichenkombinationen und wandelt sie, falls nötig, die zugehörigen Steuerzeichen.
        /// Hier im Konkreten wird an das übergeortete GPanel verwiesen.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
          return (this.Parent as GPanel).ProcessDialogKey(keyData);
        }

		#region IPrintable Member

        /// <summary>
        /// wird für die spezielle Druckausgabe verwendet
        /// </summary>
        public bool IsPrinting
        {
          get { return this.isPrinting; }
          set { this.isPrinting = value; }
        }

		#endregion
	}
}
