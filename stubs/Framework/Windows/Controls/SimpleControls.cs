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
            try
            {
                base.OnLayout(levent);
                KeepRowsInScrollRange();
            }
            finally
            {
                icons.ForEach(icon => icon.Visible = true);
            }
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
