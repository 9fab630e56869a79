// Stand-in for the framework's extended controls (Torderel.Framework.Windows.Controls): the label
// the views use for field captions and headlines. It is a WinForms Label whose text placement is
// set through the framework's Alignment and VerticalAlignment.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Torderel.Framework.PresentationModel;

namespace Torderel.Framework.Windows.Controls
{
    /// <summary>A label placed by TextAlign and VerticalAlign.</summary>
    public class ExtendedLabel : Label, IExtendedSolveriaContext
    {
        private Alignment textAlign = Alignment.Left;
        private VerticalAlignment verticalAlign = VerticalAlignment.Middle;

        public ExtendedLabel()
        {
            UpdateContentAlignment();
        }

        /// <summary>The work item the label belongs to.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public UIWorkItem OwnerWorkItem { get; set; }

        /// <summary>The field's caption, given to accessibility clients as the label's name.</summary>
        public string Caption
        {
            get { return AccessibleName ?? string.Empty; }
            set { AccessibleName = string.IsNullOrEmpty(value) ? null : value; }
        }

        /// <summary>Horizontal placement of the text.</summary>
        public new Alignment TextAlign
        {
            get { return textAlign; }
            set { textAlign = value; UpdateContentAlignment(); }
        }

        /// <summary>Vertical placement of the text.</summary>
        public VerticalAlignment VerticalAlign
        {
            get { return verticalAlign; }
            set { verticalAlign = value; UpdateContentAlignment(); }
        }

        private void UpdateContentAlignment()
        {
            base.TextAlign = ToContentAlignment(textAlign, verticalAlign);
        }

        internal static ContentAlignment ToContentAlignment(Alignment horizontal, VerticalAlignment vertical)
        {
            // MiddleRight and MiddleCenter name a vertical placement of their own: it wins.
            if (horizontal == Alignment.MiddleRight)
            {
                return ContentAlignment.MiddleRight;
            }

            bool bottom = vertical == VerticalAlignment.Bottom;
            switch (horizontal)
            {
                case Alignment.Center:
                    return bottom ? ContentAlignment.BottomCenter : ContentAlignment.MiddleCenter;
                case Alignment.Right:
                    return bottom ? ContentAlignment.BottomRight : ContentAlignment.MiddleRight;
                default:
                    if (vertical == VerticalAlignment.MiddleCenter)
                    {
                        return ContentAlignment.MiddleCenter;
                    }
                    return bottom ? ContentAlignment.BottomLeft : ContentAlignment.MiddleLeft;
            }
        }

        internal static HorizontalAlignment ToHorizontalAlignment(Alignment alignment)
        {
            switch (alignment)
            {
                case Alignment.Center:
                    return HorizontalAlignment.Center;
                case Alignment.Right:
                case Alignment.MiddleRight:
                    return HorizontalAlignment.Right;
                default:
                    return HorizontalAlignment.Left;
            }
        }
    }

    /// <summary>A third-level headline: a bold label with a line under it.</summary>
    public class Headline3 : ExtendedLabel
    {
        public Headline3()
        {
            Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(ForeColor))
            {
                e.Graphics.DrawLine(pen, 0, ClientSize.Height - 1, ClientSize.Width, ClientSize.Height - 1);
            }
        }
    }
}
