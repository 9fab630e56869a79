// Stand-in for the framework's extended controls (Torderel.Framework.Windows.Controls): the
// extended controls that add nothing the program calls to the WinForms control they derive from
// (layout panel, group box, check box), and the help button.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Torderel.Framework.PresentationModel.Help;

namespace Torderel.Framework.Windows.Controls
{
    /// <summary>The layout grid of the entry screens.</summary>
    public class ExtendedTableLayoutPanel : TableLayoutPanel
    {
        /// <summary>
        /// Takes the column and row styles of settings made by their type converter (a view's .resx),
        /// as .NET does; Mono's panel refuses such settings.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new TableLayoutSettings LayoutSettings
        {
            get { return base.LayoutSettings; }
            set
            {
                ColumnStyles.Clear();
                foreach (ColumnStyle style in value.ColumnStyles)
                {
                    ColumnStyles.Add(new ColumnStyle(style.SizeType, style.Width));
                }

                RowStyles.Clear();
                foreach (RowStyle style in value.RowStyles)
                {
                    RowStyles.Add(new RowStyle(style.SizeType, style.Height));
                }
            }
        }

        /// <summary>
        /// Lays out the cells without the error providers' icons: on .NET an icon is a window of
        /// its own beside its field; Mono's is a child control of the field's parent, which the
        /// table would put into its first free cell (growing that row) and move there.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            var icons = new List<Control>();
            foreach (Control child in Controls)
            {
                if (child.Visible && child.GetType().DeclaringType == typeof(ErrorProvider))
                {
                    icons.Add(child);
                }
            }

            icons.ForEach(icon => icon.Visible = false);
            RowStyle margin = EmptyAbsoluteLastRow();
            if (margin != null)
            {
                margin.SizeType = SizeType.AutoSize;
            }

            try
            {
                base.OnLayout(levent);
                KeepRowsInScrollRange();
            }
            finally
            {
                if (margin != null)
                {
                    margin.SizeType = SizeType.Absolute;
                }

                icons.ForEach(icon => icon.Visible = true);
            }
        }

        /// <summary>
        /// On .NET a table without percent rows gives the height left over to its last row; Mono
        /// gives it to the last row that is not absolute, so in a table ending in the designer's
        /// empty margin row (absolute) a field's row grew and its bottom-aligned caption moved away
        /// from the field. Such a margin row is laid out as auto-sized (height 0 plus what is left
        /// over), which places every row as .NET does.
        /// </summary>
        private RowStyle EmptyAbsoluteLastRow()
        {
            int rows = RowCount;
            foreach (Control child in Controls)
            {
                rows = Math.Max(rows, GetRow(child) + GetRowSpan(child));
            }

            if (rows == 0 || rows > RowStyles.Count || RowStyles[rows - 1].SizeType != SizeType.Absolute)
            {
                return null;
            }

            for (int i = 0; i < rows; i++)
            {
                if (RowStyles[i].SizeType == SizeType.Percent)
                {
                    return null;
                }
            }

            foreach (Control child in Controls)
            {
                if (GetRow(child) + GetRowSpan(child) == rows)
                {
                    return null;
                }
            }

            return RowStyles[rows - 1];
        }

        /// <summary>
        /// A scrolling table scrolls down to its last row, as on .NET; Mono's counts no docked
        /// control (the fields fill their cells), so rows below the visible part were out of reach.
        /// </summary>
        private void KeepRowsInScrollRange()
        {
            if (!AutoScroll)
            {
                return;
            }

            int bottom = 0;
            foreach (Control child in Controls)
            {
                if (child.Visible)
                {
                    bottom = Math.Max(bottom, child.Bottom + child.Margin.Bottom - DisplayRectangle.Y);
                }
            }

            if (AutoScrollMinSize.Height != bottom)
            {
                AutoScrollMinSize = new Size(0, bottom);
            }
        }
    }

    /// <summary>A group box of the entry screens.</summary>
    public class ExtendedGroupBox : GroupBox
    {
    }

    /// <summary>A check box of the entry screens.</summary>
    public class ExtendedCheckBox : CheckBox
    {
        /// <summary>
        /// Takes the focus when pressed with the left button, before the click changes it, as
        /// .NET's check box does (the screens ask only when the box is focused); Mono's leaves it
        /// unfocused when its container still names it the active control, e.g. after a message box.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && !Focused)
            {
                Focus();
            }
            base.OnMouseDown(e);
        }
    }

    /// <summary>The button that opens the help; the view handles its Click.</summary>
    public class HelpButton : Button
    {
        /// <summary>The help manager the button works with.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IHelpManager HelpManager { get; set; }
    }
}
