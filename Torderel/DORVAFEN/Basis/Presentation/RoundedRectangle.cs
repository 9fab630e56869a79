/*
 * Builds and paints rounded-rectangle outlines with System.Drawing. The Create overloads all
 * funnel into one six-argument method. That method walks the rectangle clockwise on screen from
 * the top-left corner, adding either a quarter arc or two straight lines at each corner. It
 * returns a new closed GraphicsPath that the caller owns and should dispose. The shorter overloads
 * fill in defaults of radius 5 and all four corners. DrawRoundedRectangle does not use Create: it
 * shrinks the bounds by one pixel, strokes stacked arc outlines in TorderelColor.Petrol, and then
 * fills a separate arc path with the caller's colour.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;

using Torderel.DORVAFEN.Basis.Presentation;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Basis.Presentation
{
    /// <summary>
    /// Functionality to draw a <c>System.Windows.Controls.Panel</c> or <c>System.Windows.Forms.Panel</c> that has a round rectangle border.
    /// </summary>
    /// <description>This is a complex class which, however, has a very simple public interface,
    /// i.e. you only use the <see cref="RoundedRectangle.Create"/> and the <see cref="RoundedRectangle.DrawRoundedRectangle"/> methods.</description>
    public abstract class RoundedRectangle
    {
        /// <summary>
        /// Creates a <c>GraphicsPath</c> object in form of a rounded rectangle.
        /// </summary>
        /// <param name="x">The x value of the rectangles top left corner.</param>
        /// <param name="y">The y value of the rectangles top left corner.</param>
        /// <param name="width">The width of the rectangle.</param>
        /// <param name="height">The height of the rectangle.</param>
        /// <param name="radius">The radius of the arc that will create the corners.</param>
        /// <param name="corners">Bitmask to determine which corners should be rounded.</param>
        /// <returns>A <c>GraphicsPath</c> object pointing to outlines shape of the rounded rectangle.</returns>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope")]
        public static GraphicsPath Create(int x, int y, int width, int height, int radius, RectangleCorners corners)
        {
            // Bounding the radius below 2000000 keeps r2 = radius * 2 inside the int range.
            Guard.ArgumentMatchesCondition(radius < 2000000, "radius");

            // These are precomputed edge coordinates. For example, x=0, y=0, width=100, height=50,
            // radius=5 gives xw=100, yh=50, xwr=95, yhr=45, xr=5, yr=5, r2=10, xwr2=90 and
            // yhr2=40.
            int xw = x + width;
            int yh = y + height;
            int xwr = xw - radius;
            int yhr = yh - radius;
            int xr = x + radius;
            int yr = y + radius;
            // Arcs use a bounding box of side r2, so radius is the actual corner radius in pixels.
            int r2 = radius * 2;
            int xwr2 = xw - r2;
            int yhr2 = yh - r2;

            GraphicsPath gp = new GraphicsPath();

            // Everything goes into one figure. Each new segment joins the end of the previous one,
            // so the corner pieces and edges form a single continuous outline.
            gp.StartFigure();

            // The flag test needs the TopLeft bit set. In the example the arc's box is (0, 0, 10,
            // 10); it starts at 180° and sweeps 90°, running from (0, 5) to (5, 0).
            if ((RectangleCorners.TopLeft & corners) == RectangleCorners.TopLeft)
            {
                gp.AddArc(x, y, r2, r2, 180, 90);
            }
            else
            {
                // For a square corner, two lines pass through the corner point and end exactly
                // where the arc would have, (0, 5) to (0, 0) to (5, 0), so the next edge line
                // joins unchanged.
                gp.AddLine(x, yr, x, y);
                gp.AddLine(x, y, xr, y);
            }

            // This is the top edge, from (5, 0) to (95, 0) in the example.
            gp.AddLine(xr, y, xwr, y);

            if ((RectangleCorners.TopRight & corners) == RectangleCorners.TopRight)
            {
                // The box is (90, 0, 10, 10), and the sweep from 270° to 360° runs from (95, 0) to
                // (100, 5).
                gp.AddArc(xwr2, y, r2, r2, 270, 90);
            }
            else
            {
                gp.AddLine(xwr, y, xw, y);
                gp.AddLine(xw, y, xw, yr);
            }

            // This is the right edge, from (100, 5) down to (100, 45).
            gp.AddLine(xw, yr, xw, yhr);

            if ((RectangleCorners.BottomRight & corners) == RectangleCorners.BottomRight)
            {
                // The box is (90, 40, 10, 10), and the sweep from 0° to 90° runs from (100, 45) to
                // (95, 50).
                gp.AddArc(xwr2, yhr2, r2, r2, 0, 90);
            }
            else
            {
                gp.AddLine(xw, yhr, xw, yh);
                gp.AddLine(xw, yh, xwr, yh);
            }

            // This is the bottom edge, drawn right to left from (95, 50) to (5, 50).
            gp.AddLine(xwr, yh, xr, yh);

            if ((RectangleCorners.BottomLeft & corners) == RectangleCorners.BottomLeft)
            {
                // The sweep from 90° to 180° in box (0, 40, 10, 10) runs from (5, 50) to (0, 45).
                gp.AddArc(x, yhr2, r2, r2, 90, 90);
            }
            else
            {
                gp.AddLine(xr, yh, x, yh);
                gp.AddLine(x, yh, x, yhr);
            }

            // This is the left edge, from (0, 45) up to (0, 5), which is where the outline
            // started.
            gp.AddLine(x, yhr, x, yr);

            gp.CloseFigure();

            // The path is not disposed here; ownership passes to the caller, who should dispose
            // it.
            return gp;
        }
        /// <summary>
        /// Creates a <c>GraphicsPath</c> object in form of a rounded rectangle.
        /// </summary>
        /// <param name="rect">A rectangle that determines the size of the object.</param>
        /// <param name="radius">The radius of the arc that will create the corners.</param>
        /// <param name="c">Bitmask to determine which corners should be rounded.</param>
        /// <returns>A <c>GraphicsPath</c> object pointing to outlines shape of the rounded rectangle.</returns>
        public static GraphicsPath Create(Rectangle rect, int radius, RectangleCorners c)
        {
            return Create(rect.X, rect.Y, rect.Width, rect.Height, radius, c);
        }
        /// <summary>
        /// Creates a <c>GraphicsPath</c> object in form of a rounded rectangle.
        /// </summary>
        /// <param name="x">The x value of the rectangles top left corner.</param>
        /// <param name="y">The y value of the rectangles top left corner.</param>
        /// <param name="width">The width of the rectangle.</param>
        /// <param name="height">The height of the rectangle.</param>
        /// <param name="radius">The radius of the arc that will create the corners.</param>
        /// <returns>A <c>GraphicsPath</c> object pointing to outlines shape of the rounded rectangle.</returns>
        public static GraphicsPath Create(int x, int y, int width, int height, int radius)
        {
            // The default here rounds all four corners.
            return Create(x, y, width, height, radius, RectangleCorners.All);
        }
        /// <summary>
        /// Creates a <c>GraphicsPath</c> object in form of a rounded rectangle.
        /// </summary>
        /// <param name="rect">A rectangle that determines the size of the object.</param>
        /// <param name="radius">The radius of the arc that will create the corners.</param>
        /// <returns>A <c>GraphicsPath</c> object pointing to outlines shape of the rounded rectangle.</returns>
        public static GraphicsPath Create(Rectangle rect, int radius)
        {
            return Create(rect.X, rect.Y, rect.Width, rect.Height, radius);
        }
        /// <summary>
        /// Creates a <c>GraphicsPath</c> object in form of a rounded rectangle.
        /// </summary>
        /// <param name="x">The x value of the rectangles top left corner.</param>
        /// <param name="y">The y value of the rectangles top left corner.</param>
        /// <param name="width">The width of the rectangle.</param>
        /// <param name="height">The height of the rectangle.</param>
        /// <returns>A <c>GraphicsPath</c> object pointing to outlines shape of the rounded rectangle.</returns>
        public static GraphicsPath Create(int x, int y, int width, int height)
        {
            // The default radius is 5, so Create(rect) ends as Create(rect.X, rect.Y, rect.Width,
            // rect.Height, 5, RectangleCorners.All).
            return Create(x, y, width, height, 5);
        }
        /// <summary>
        /// Creates a <c>GraphicsPath</c> object in form of a rounded rectangle.
        /// </summary>
        /// <param name="rect">A rectangle that determines the size of the object.</param>
        /// <returns>A <c>GraphicsPath</c> object pointing to outlines shape of the rounded rectangle.</returns>
        public static GraphicsPath Create(Rectangle rect)
        {
            return Create(rect.X, rect.Y, rect.Width, rect.Height);
        }

        /// <summary>
        /// Constants for the 4 corners of a <c>System.Drawing.Rectangle</c>.
        /// </summary>
        [FlagsAttribute]
        public enum RectangleCorners
        {
            /// <summary>
            /// No corner should be rounded.
            /// </summary>
            None = 0,
            /// <summary>
            /// The top left corner should be rounded.
            /// </summary>
            TopLeft = 0x1,
            /// <summary>
            /// The top right corner should be rounded.
            /// </summary>
            TopRight = 0x2,
            /// <summary>
            /// The bottom left corner should be rounded.
            /// </summary>
            BottomLeft = 0x4,
            /// <summary>
            /// The bottom right corner should be rounded.
            /// </summary>
            BottomRight = 0x8,
            /// <summary>
            /// All corners should be rounded.
            /// </summary>
            All = 0xF
        }
        /// <summary>
        /// Draws a rounded rectangle on a given <c>System.Windows.Forms.Graphics</c> object.
        /// </summary>
        /// <param name="gfx">The surface to draw the rectangle on.</param>
        /// <param name="bounds">A <c>System.Drawing.Rectangle</c> that should be converted to a round rectangle.</param>
        /// <param name="cornerRadius">The radius of the arc that forms the corners.</param>
        /// <param name="fillColor">The color that will fill the area.</param>
        /// <exception cref="ArgumentNullException">Gfx must not be <c>null</c>.</exception>
        /// <exception cref="ArgumentException">cornerRadius is too large.</exception>
        public static void DrawRoundedRectangle(Graphics gfx, Rectangle bounds, int cornerRadius, Color fillColor)
        {
            // gfx must be non-null and cornerRadius must be below 30000 before anything is drawn.
            Guard.ArgumentNotNull(gfx, "gfx");
            Guard.ArgumentMatchesCondition(cornerRadius < 30000, "CornerRadius");

            // The ceiling of 1m is 1, so borderThickness is always 1. Negative inflation then
            // shrinks each side by one pixel, so (0, 0, 100, 50) becomes (1, 1, 98, 48).
            var borderThickness = Convert.ToInt32(Math.Ceiling(1m));
            bounds = Rectangle.Inflate(bounds, -borderThickness, -borderThickness);

            // One Petrol pen, at its default width, strokes every border outline. It is disposed
            // only after both paths are finished.
            using (Pen gp = new Pen(TorderelColor.Petrol))
            {

                using (var rectBorderDefault = new GraphicsPath())
                {
                    // In the first figure the two top corners use 1×1 arc boxes and so come out
                    // nearly square. The bottom-right corner uses a cornerRadius box, and the
                    // bottom-left one a cornerRadius + 35 by cornerRadius + 30 box. With
                    // cornerRadius 10 and bounds (1, 1, 98, 48), the bottom-right box is (89, 41,
                    // 10, 10) and the bottom-left box is (1, 6, 45, 40).
                    rectBorderDefault.AddArc(bounds.X, bounds.Y + 2, 1, 1, 180, 90);
                    rectBorderDefault.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y, 1, 1, 270, 90);
                    rectBorderDefault.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y + bounds.Height + 2 - cornerRadius, cornerRadius, cornerRadius, 0, 90);
                    rectBorderDefault.AddArc(bounds.X, bounds.Y + bounds.Height + 2 - cornerRadius - 35, cornerRadius + 35, cornerRadius + 30, 90, 90);

                    // This figure is not stroked on its own. It is stroked as part of the path on
                    // every loop pass below.
                    rectBorderDefault.CloseAllFigures();

                    // Four passes run, for i = 0 to 3. Each pass appends another closed figure and
                    // then strokes the whole path, so earlier figures are stroked again on every
                    // later pass. The first figure is drawn four times and the last loop figure
                    // once.
                    for (int i = 0; i <= 3; i++)
                    {
                        rectBorderDefault.AddArc(bounds.X + 2, bounds.Y + 3, 1, 1, 180, 90);
                        rectBorderDefault.AddArc(bounds.X - 2 + bounds.Width - cornerRadius, bounds.Y, 1, 1, 270, 90);
                        // i moves only the two bottom arcs down by i pixels; the top arcs are the
                        // same on every pass.
                        rectBorderDefault.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y + bounds.Height + i - cornerRadius, cornerRadius, cornerRadius, 0, 90);
                        rectBorderDefault.AddArc(bounds.X, bounds.Y + bounds.Height + i - cornerRadius - 35, cornerRadius + 35, cornerRadius + 35, 90, 90);
                        rectBorderDefault.CloseAllFigures();

                        gfx.DrawPath(gp, rectBorderDefault);
                    }
                }
                // The fill outline uses cornerRadius boxes at the top-right and bottom-right and a
                // square cornerRadius + 35 box at the bottom-left. It has none of the +2 or i
                // offsets used by the border figures.
                using (var rectBorderDefaultFill = new GraphicsPath())
                {
                    rectBorderDefaultFill.AddArc(bounds.X, bounds.Y, 1, 1, 180, 90);
                    rectBorderDefaultFill.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y, cornerRadius, cornerRadius, 270, 90);
                    rectBorderDefaultFill.AddArc(bounds.X + bounds.Width - cornerRadius, bounds.Y + bounds.Height - cornerRadius, cornerRadius, cornerRadius, 0, 90);
                    rectBorderDefaultFill.AddArc(bounds.X, bounds.Y + bounds.Height - cornerRadius - 35, cornerRadius + 35, cornerRadius + 35, 90, 90);

                    rectBorderDefaultFill.CloseAllFigures();
                    // The fill is painted after the border, so the fill colour covers the border
                    // strokes wherever the two shapes overlap. The brush is disposed right after
                    // this single fill.
                    using (var rectBorderDefaultBrush = new SolidBrush(fillColor))
                        gfx.FillPath(rectBorderDefaultBrush, rectBorderDefaultFill);
                }
            }
        }
    }
}
