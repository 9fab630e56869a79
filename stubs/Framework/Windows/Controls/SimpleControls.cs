// Stand-in for the framework's extended controls (Torderel.Framework.Windows.Controls): the
// extended controls that add nothing the program calls to the WinForms control they derive from
// (layout panel, group box, check box), and the help button.
using System.ComponentModel;
using System.Windows.Forms;
using Torderel.Framework.PresentationModel.Help;

namespace Torderel.Framework.Windows.Controls
{
    /// <summary>The layout grid of the entry screens.</summary>
    public class ExtendedTableLayoutPanel : TableLayoutPanel
    {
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
