// Stand-in for the framework's window smart part info (Torderel.Framework.Windows.Forms): how a
// window workspace shows a smart part in its own Form (title, size, border, modality, buttons).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Torderel.Framework.PresentationModel.SmartParts;

namespace Torderel.Framework.Windows.Forms
{
  public class WindowSmartPartInfo : System.ComponentModel.Component, ISmartPartInfo
  {
    public WindowSmartPartInfo()
    {
      BorderStyle = FormBorderStyle.Sizable;
      StartPosition = FormStartPosition.CenterParent;
      MaximizeBox = true;
      MinimizeBox = true;
      ShowIcon = true;
    }

    public string Title { get; set; }

    public string Description { get; set; }

    public IButtonControl AcceptButton { get; set; }

    public IButtonControl CancelButton { get; set; }

    public FormBorderStyle BorderStyle { get; set; }

    public FormStartPosition StartPosition { get; set; }

    public bool Modal { get; set; }

    public Size Size { get; set; }

    public Size MinimumSize { get; set; }

    public Size MaximumSize { get; set; }

    public bool MaximizeBox { get; set; }

    public bool MinimizeBox { get; set; }

    public bool ShowInTaskbar { get; set; }

    public bool ShowIcon { get; set; }

    /// <summary>The window stays above the application's other windows.</summary>
    public bool ApplicationTopMost { get; set; }
  }
}
