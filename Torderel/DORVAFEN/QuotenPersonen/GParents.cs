/*
 * Draws a line from the midpoint of the base relation's two endpoints to the child, and tests
 * clicks against it. CalcSize must run first: it grows the bounds to fit the child, shifts the
 * stored endpoints to the new origin and then moves Location to the new top-left corner. OnPaint
 * and IsContained both work relative to that corner.
 */
#define CODE_ANALYSIS

using System.Drawing;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    public sealed class GParents : GRelation
    {
        /// <summary>
        /// The child the connector ends at; its Location, coveredArea and BitmapCenter set the
        /// line's far end.
        /// </summary>
        private GPerson m_child;


        public GParents (GPerson pers1, GPerson pers2, GPerson child, GPanel panel) 
            : base (pers1, pers2, panel)
        {
            this.m_child = child;
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public GPerson Child
        {
            get
            {
                return m_child;
            }
            set
            {
                m_child = value;
            }
        }

        /// <summary>
        /// Integer division rounds toward zero, so endpoints at x 10 and 15 give 12.
        /// </summary>
        private void GetParentXY(out int iX, out int iY)
        {
            iX = m_iPt1.X + (m_iPt2.X - m_iPt1.X) / 2;
            iY = m_iPt1.Y + (m_iPt2.Y - m_iPt1.Y) / 2;
        }
    
        protected override void OnPaint(PaintEventArgs e)
        {
            Guard.ArgumentNotNull(e, "e");

            int iX, iY;
            GetParentXY(out iX, out iY);

            // The far end is the horizontal middle of the child's covered area and its bitmap's
            // vertical centre, relative to the bounds' left and top edges.
            int iChildX = m_child.Location.X - m_iLeft + m_child.coveredArea.Width / 2;
            int iChildY = m_child.Location.Y - topPosition + m_child.BitmapCenter.Y;

            // A child less than 12 pixels to either side snaps to the midpoint, so the line is
            // vertical: midpoint 100 and child 108 give 100, while child 112 stays 112.
            if (iX - 12 < iChildX && iX + 12 > iChildX)
            {
                iChildX = iX;
            }

            Graphics g = e.Graphics;
            int iScrollX = 0;
            int iScrollY = 0;
            // Scroll offsets apply only on screen, not when printing.
            if (this.m_IsPrinting == false)
            {
                iScrollX = panel.AutoScrollPosition.X;
                iScrollY = panel.AutoScrollPosition.Y;
            }

            if (panel.relationClicked == this)
            {
                using (Pen pen = new Pen(Color.CornflowerBlue, lineThickness))
                {
                    g.DrawLine(pen, new Point(iX + this.m_iLeft - iScrollX, iY + topPosition - iScrollY), new Point(iChildX + this.m_iLeft - iScrollX, iChildY + topPosition - iScrollY));
                }
            }
            else
            {
                using (Pen pen = new Pen(this.m_Color, lineThickness))
                {
                    g.DrawLine(pen, new Point(iX + this.m_iLeft - iScrollX, iY + topPosition - iScrollY), new Point(iChildX + this.m_iLeft - iScrollX, iChildY + topPosition - iScrollY));
                }
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// überprüft ob ein Punkt innerhalb der Beziehung liegt. Genauer, innerhalb eines Bereichs von 10 Pixeln um die Beziehungslinie
        /// </summary>
        /// <param name="point">Punkt auf den überprüft werden soll</param>
        /// <returns>Wahr, falls der Punkt in diesem Beziehungsobjekt liegt</returns>
        public override bool IsContained(Point point)
        {
            int iX, iY;
            GetParentXY(out iX, out iY);

            // CalcSize sets Location to m_iLeft and topPosition, so this gives the same far end as
            // OnPaint.
            int iChildX = m_child.Location.X - this.Location.X + m_child.coveredArea.Width / 2;
            int iChildY = m_child.Location.Y - this.Location.Y + m_child.BitmapCenter.Y;

            if (iX - 12 < iChildX && iX + 12 > iChildX)
            {
                iChildX = iX;
            }

            Point OrthoLine = new Point(iChildX - iX, iChildY - iY);

            // t is the fraction of the parent-to-child vector up to the foot of the perpendicular
            // from the point, kept within 0..1 so the foot stays on the drawn segment, and p ends
            // as the offset from the point to that foot, so its length is the distance from the line.
            int iNenner = GRelation.Skalarprodukt(OrthoLine, OrthoLine);
            int iZaehler = GRelation.Skalarprodukt(OrthoLine, GRelation.Sub(point, new Point(iX, iY)));
            float t = (float)iZaehler / (float)iNenner;
            if (t < 0)
            {
                t = 0;
            }
            else if (t > 1)
            {
                t = 1;
            }

            Point p = GRelation.Mult(OrthoLine, t);
            p = GRelation.Add(new Point(iX, iY), p);
            p = GRelation.Sub(p, point);
            return (GRelation.Len(p) < 10 || base.IsContained(point));
        }

        public override void CalcSize()
        {
            base.CalcSize();
            
            topPosition = (m_child.Location.Y < topPosition) ? m_child.Location.Y : topPosition;
            m_iBottom = (m_child.Location.Y + m_child.coveredArea.Height > m_iBottom) ? m_child.Location.Y + m_child.coveredArea.Height : m_iBottom;
            m_iLeft = (m_child.Location.X < m_iLeft) ? m_child.Location.X : m_iLeft;
            m_iRight = (m_child.Location.X + m_child.coveredArea.Width > m_iRight) ? m_child.Location.X + m_child.coveredArea.Width : m_iRight;
            
            Size = new Size(m_iRight - m_iLeft, m_iBottom - topPosition);

            // If the left edge moved left, the endpoints shift right by the same amount so they
            // stay in place on screen: Location.X 50 and new left 30 add 20.
            if (m_iLeft < Location.X)
            {
                m_iPt1.X = m_iPt1.X + Location.X - m_iLeft;
                m_iPt2.X = m_iPt2.X + Location.X - m_iLeft;
            }

            if (topPosition < Location.Y)
            {
                m_iPt1.Y = m_iPt1.Y + Location.Y - topPosition;
                m_iPt2.Y = m_iPt2.Y + Location.Y - topPosition;
            }

            Location = new Point(m_iLeft, topPosition);
        }
    }
}
