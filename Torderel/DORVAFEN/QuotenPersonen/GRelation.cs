/*
 * Draws a line between two persons on a transparent panel that spans both, and detects clicks near
 * that line. CalcSize must run after the persons are placed. It sets the panel's bounds to the
 * bounding box of both persons and stores each person's centre point relative to that panel.
 * OnPaint turns these points back into surface coordinates, correcting for scroll unless printing,
 * and draws a thin grey line. It adds a frame when the owning GPanel reports this relation as
 * clicked. IsContained measures a point's distance from the line, and mouse presses are passed to
 * the GPanel.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

using Torderel.DORVAFEN.Basis.Presentation;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.QuotenPersonen
{
	/// <summary>
	/// Klasse für Beziehungen:
	/// Einfach,
	/// auch druckbar.
	/// </summary>
	public class GRelation : Panel, IPrintable
	{
        /// <summary>
        /// für GSingleParent
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
        protected Color m_Color;

        /// <summary>
        /// Anfangsperson der Linie.
        /// </summary>
		private GPerson m_Pers1;
        /// <summary>
        /// Endperson der Linie.
        /// </summary>
		private GPerson m_Pers2;
        /// <summary>
        /// Differenzlinie
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
        protected int topPosition;
        /// <summary>
        /// Differenzzeichnungsschicht
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
        protected int m_iLeft;
        /// <summary>
        /// Maximale Ausdehnung nach unten.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
        public int m_iBottom;
        /// <summary>
        /// Maximale Ausdehnung nach rechts.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
        public int m_iRight;

        /// <summary>
        /// Linienstärke der Beziehung.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
        protected int lineThickness;

        /// <summary>
        /// Written only through IsPrinting. When true, OnPaint skips the scroll correction for both
        /// the line and the frame.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
        protected bool m_IsPrinting;

        /// <summary>
        /// Startpunkt.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId="Pt")]
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
        protected Point m_iPt1;
        /// <summary>
        /// Endpunkt.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId="Pt")]
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
        protected Point m_iPt2;

        /// <summary>
        /// Die Matrix, in der die Person gespeichert ist.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
        protected GPanel panel;

		#region Eigenschaften
		public GPerson Person1
		{
			get { return m_Pers1; }
			private set {
				m_Pers1=value;
			}
		}
		public GPerson Person2
		{
			get { return m_Pers2; }
			// Changing a person later leaves the bounds and endpoints stale until CalcSize runs
			// again.
			set 
			{ 
				m_Pers2=value;
			}
		}
		#endregion

		#region Konstruktoren und andere init-Methoden
        public GRelation(GPerson pers1, GPerson pers2, GPanel panel) 
		{
			this.Person1 = pers1;
			this.Person2 = pers2;

            this.panel = panel;
			
			this.m_Color = TorderelColor.MittelgrauA;

            this.lineThickness = 1;
		}

		/// <summary>
		/// Only the background is made transparent here. The bounds come from CalcSize.
		/// </summary>
		public void InitializeComponents()
		{
			this.BackColor = Color.Transparent;
		}

		#endregion

		#region OnPaint
		protected override void OnPaint(PaintEventArgs e)
		{
			Guard.ArgumentNotNull( e, "e" );

            // Graphikobjekt holen
            Graphics g = e.Graphics;


            // Startpunkt 
            Point m_iPt1Relative = this.m_iPt1;
            // Endpunkt 
            Point m_iPt2Relative = this.m_iPt2;
      
            // On screen the scroll position, which is zero or negative, is subtracted. Printing
            // draws unscrolled.
            if(!m_IsPrinting)
            {
                m_iPt1Relative.Offset(-panel.AutoScrollPosition.X,-panel.AutoScrollPosition.Y);
                m_iPt2Relative.Offset(-panel.AutoScrollPosition.X,-panel.AutoScrollPosition.Y);
            }

            // Adds the panel origin back, because m_iPt1 and m_iPt2 are stored relative to this
            // relation's Location.
            m_iPt1Relative.Offset(m_iLeft, this.topPosition);
            m_iPt2Relative.Offset(m_iLeft, this.topPosition);

            // Snaps nearly vertical lines to vertical. Start X 100 and end X 108 set the end to
            // 100. End X 112 stays, because 100 + 12 is not greater than 112.
            if(m_iPt1Relative.X-12 < m_iPt2Relative.X && m_iPt1Relative.X + 12 > m_iPt2Relative.X)
            {
                    m_iPt2Relative.X = m_iPt1Relative.X;
            }

			// geklickte Beziehung zusätzlich markieren
			if (panel.relationClicked == this)
			{
                using (Pen relationPen = new Pen(TorderelColor.MittelgrauA, this.lineThickness))
                {
					g.DrawLine(relationPen, m_iPt1Relative, m_iPt2Relative);
				}
                // Width and height less one keep the right and bottom frame edges inside the panel
                // area.
                Rectangle relationRect = new Rectangle(0, 0, Size.Width-1, Size.Height-1);
				{
                    relationRect.Offset(m_iLeft, this.topPosition);
					if (!m_IsPrinting)
					{
                        relationRect.Offset(-panel.AutoScrollPosition.X,-panel.AutoScrollPosition.Y);
					}
                    using (Pen relationPen = new Pen(TorderelColor.MittelgrauA, this.lineThickness))
                    {
                        g.DrawRectangle(relationPen, relationRect);
					}
				}
			}
			else
			{
                using (Pen relationPen = new Pen(TorderelColor.MittelgrauA, this.lineThickness))
                {
                    g.DrawLine(relationPen, m_iPt1Relative, m_iPt2Relative);
				}
			}
        }
		#endregion
	
		#region Berechnung und Prüfung
		/// <summary>
		/// Prüft, ob der übergebene Punkt auf der Beziehungsverbindungslinie liegt.
		/// (anteilmäßig diff)
		/// </summary>
		public virtual bool IsContained(System.Drawing.Point point)
        {
            // Projects the point onto the line through both endpoints and measures the gap, so the
            // test covers that whole line, not just the segment between them. Example: ends (0,0)
            // and (100,0), point (50,7): rd (100,0), sk 5000, len 10000, coeff 0.5, foot (50,0),
            // gap 7, so true. The point must be given relative to this relation, like m_iPt1.
            System.Drawing.Point rd = new System.Drawing.Point(m_iPt2.X - m_iPt1.X, m_iPt2.Y - m_iPt1.Y);
            int sk = Skalarprodukt(rd, Sub(point, m_iPt1));
            int len = Skalarprodukt(rd, rd);
            float coeff = (float)sk / (float)len;
            System.Drawing.Point lot = Mult(rd, coeff);
            lot = Add(m_iPt1, lot);
            lot = Sub(lot, point);
            return Len(lot) < 10;
        }
        protected static int Skalarprodukt(System.Drawing.Point point1, System.Drawing.Point point2)
        {
            return point1.X * point2.X + point1.Y * point2.Y;
        }

        protected static System.Drawing.Point Mult(System.Drawing.Point point, float fact)
        {
            // Truncates toward zero, so the foot point can be off by up to one pixel on each axis.
            return new System.Drawing.Point((int)(point.X * fact), (int)(point.Y * fact));
        }

        protected static System.Drawing.Point Sub(System.Drawing.Point point1, System.Drawing.Point point2)
        {
            return new System.Drawing.Point(point1.X - point2.X, point1.Y - point2.Y);
        }

        protected static System.Drawing.Point Add(System.Drawing.Point point1, System.Drawing.Point point2)
        {
            return new System.Drawing.Point(point2.X + point1.X, point2.Y + point1.Y);
        }

        protected static int Len(System.Drawing.Point point)
        {
            // Returns a truncated length, e.g. (6,8) gives 10, which fails the strict < 10 test in
            // IsContained.
            return (int)System.Math.Sqrt(System.Math.Pow(point.X, 2) + System.Math.Pow(point.Y, 2));
        }
		#endregion

		#region MouseDown
		protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
		{
			base.OnMouseDown (e);
			// Passes Control.MousePosition, the cursor in screen coordinates, rather than
			// e.Location.
			panel.HandleClickedRelation(System.Windows.Forms.Control.MousePosition, this);
		}
		#endregion

		#region Größe 

		public virtual void CalcSize()
		{
            // Takes the bounding box of both persons. Example: Person1 at (50,200) with LocRight
            // 150 and LocBottom 260, and Person2 at (300,100) with LocRight 400 and LocBottom 160,
            // give Location (50,100) and Size (350,160).
            topPosition = Person2.Location.Y < Person1.Location.Y ? Person2.Location.Y : Person1.Location.Y;
            m_iBottom = Person2.LocBottom > Person1.LocBottom ? Person2.LocBottom : Person1.LocBottom;
            m_iLeft = Person2.Location.X < Person1.Location.X ? Person2.Location.X : Person1.Location.X;
            m_iRight = Person2.LocRight > Person1.LocRight ? Person2.LocRight : Person1.LocRight;

            this.Location = new System.Drawing.Point(m_iLeft, topPosition);
            this.Size = new Size(m_iRight - m_iLeft, m_iBottom - topPosition);

            // Must follow the Location assignment, because Panel2Relation subtracts this.Location.
            // Each endpoint lies at the horizontal middle of the person's coveredArea, at the
            // height of its BitmapCenter.
            this.m_iPt1 = Panel2Relation(Person1.Location.X + (Person1).coveredArea.Width / 2, Person1.Location.Y + Person1.BitmapCenter.Y);
            this.m_iPt2 = Panel2Relation(Person2.Location.X + (Person2).coveredArea.Width / 2, Person2.Location.Y + Person2.BitmapCenter.Y);
		}

        private System.Drawing.Point Panel2Relation(int X, int Y)
        {
            return new System.Drawing.Point(X - this.Location.X, Y - this.Location.Y);
        }
		#endregion

		#region Redefinition Window-Handle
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

		#region PaintDirect
		/// <summary>
		/// Lets a print routine draw the relation on its own Graphics through the same OnPaint
		/// path.
		/// </summary>
		public void PaintDirect(PaintEventArgs e)
		{
			this.OnPaint(e);
		}
		#endregion
	
		#region IPrintable Member

		[SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public bool IsPrinting
		{
			set { this.m_IsPrinting = value; }
		}

		#endregion
	}
}
