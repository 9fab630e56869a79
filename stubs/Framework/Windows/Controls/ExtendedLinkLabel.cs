// Stand-in for the framework's extended controls (Torderel.Framework.Windows.Controls): the link
// of the entry screens: an image and a text that changes its look while the mouse is over it, and
// a LinkClicked event the views handle as a plain EventHandler.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Torderel.Framework.Windows.Controls
{
    /// <summary>A link with an image, a text and a hint.</summary>
    public class ExtendedLinkLabel : LinkLabel
    {
        private readonly ToolTip hint = new ToolTip();
        private string hintContent;
        private Font textContentFont;
        private Color textContentForeColor = SystemColors.HotTrack;
        private bool hovering;
        private bool activated;

        public ExtendedLinkLabel()
        {
            AutoSize = false;
            ImageAlign = ContentAlignment.MiddleLeft;
            TextAlign = ContentAlignment.MiddleRight;
            LinkBehavior = LinkBehavior.HoverUnderline;
            SyncHoverValues = true;
        }

        /// <summary>Raised when the link is clicked.</summary>
        public new event EventHandler LinkClicked;

        /// <summary>The image shown left of the text.</summary>
        public Image ImageContent
        {
            get { return Image; }
            set { Image = value; }
        }

        /// <summary>The text of the link.</summary>
        public string TextContent
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>The tool tip of the link.</summary>
        public string HintContent
        {
            get { return hintContent; }
            set
            {
                hintContent = value;
                hint.SetToolTip(this, value);
            }
        }

        public Font TextContentFont
        {
            get { return textContentFont ?? Font; }
            set
            {
                textContentFont = value;
                UpdateLook();
            }
        }

        public Color TextContentForeColor
        {
            get { return textContentForeColor; }
            set
            {
                textContentForeColor = value;
                UpdateLook();
            }
        }

        /// <summary>The text colour while the mouse is over the link.</summary>
        public Color TextContentHoverForeColor { get; set; }

        /// <summary>The font once the link was clicked.</summary>
        public Font TextContentActivatedFont { get; set; }

        /// <summary>The font once the link was clicked, while the mouse is over it.</summary>
        public Font TextContentActivatedHoverFont { get; set; }

        /// <summary>Whether the hover look follows the normal look (hover colour = normal colour).</summary>
        [DefaultValue(true)]
        public bool SyncHoverValues { get; set; }

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            activated = true;
            UpdateLook();
            LinkClicked?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            hovering = true;
            UpdateLook();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hovering = false;
            UpdateLook();
        }

        /// <summary>
        /// An auto-sized link is as wide as its image and its text side by side; Mono's label
        /// measures the text alone and narrower than it draws it, so the text broke under the image.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            Size text = TextRenderer.MeasureText(Text, Font);
            Size image = Image == null ? Size.Empty : Image.Size;
            return new Size(image.Width + text.Width, Math.Max(image.Height, text.Height));
        }

        /// <summary>
        /// Mono's LinkLabel lays out a text aligned other than top left outside the field (it shows
        /// none or half of it): the field draws its image and text itself, where .NET shows them.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            OnPaintBackground(e);
            if (Image != null)
            {
                e.Graphics.DrawImage(Image, Align(ImageAlign, Image.Size), new Rectangle(Point.Empty, Image.Size), GraphicsUnit.Pixel);
            }

            using (Font font = hovering ? new Font(Font, Font.Style | FontStyle.Underline) : (Font)Font.Clone())
            {
                TextRenderer.DrawText(e.Graphics, Text, font, ClientRectangle, Enabled ? LinkColor : SystemColors.GrayText, TextFlags(TextAlign));
            }
        }

        private const ContentAlignment AnyCenter = ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter;
        private const ContentAlignment AnyRight = ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight;
        private const ContentAlignment AnyMiddle = ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight;
        private const ContentAlignment AnyBottom = ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight;

        private Rectangle Align(ContentAlignment alignment, Size size)
        {
            int x = (alignment & AnyRight) != 0 ? Width - size.Width : (alignment & AnyCenter) != 0 ? (Width - size.Width) / 2 : 0;
            int y = (alignment & AnyBottom) != 0 ? Height - size.Height : (alignment & AnyMiddle) != 0 ? (Height - size.Height) / 2 : 0;
            return new Rectangle(new Point(x, y), size);
        }

        private static TextFormatFlags TextFlags(ContentAlignment alignment)
        {
            TextFormatFlags flags = TextFormatFlags.WordBreak;
            if ((alignment & AnyMiddle) != 0) flags |= TextFormatFlags.VerticalCenter;
            if ((alignment & AnyBottom) != 0) flags |= TextFormatFlags.Bottom;
            if ((alignment & AnyCenter) != 0) flags |= TextFormatFlags.HorizontalCenter;
            if ((alignment & AnyRight) != 0) flags |= TextFormatFlags.Right;
            return flags;
        }

        private void UpdateLook()
        {
            Color color = hovering && !SyncHoverValues && !TextContentHoverForeColor.IsEmpty
                ? TextContentHoverForeColor
                : textContentForeColor;
            LinkColor = color;
            ActiveLinkColor = color;
            VisitedLinkColor = color;

            Font font = textContentFont;
            if (activated)
            {
                font = (hovering ? TextContentActivatedHoverFont : null) ?? TextContentActivatedFont ?? font;
            }

            if (font != null && !font.Equals(Font))
            {
                Font = font;
            }
        }
    }
}
