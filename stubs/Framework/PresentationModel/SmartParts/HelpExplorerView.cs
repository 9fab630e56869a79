// Stand-in for the framework's help explorer (Torderel.Framework.PresentationModel.SmartParts): the
// view that lists the help available for a window (its root control). The maker's help files are
// not here: the help manager has no help links, so the view says that no help is installed.
using System.Windows.Forms;

namespace Torderel.Framework.PresentationModel.SmartParts
{
  public interface IHelpExplorerView : ISmartPart
  {
    /// <summary>The window whose help is listed.</summary>
    object RootControl { get; set; }

    void RefreshHelpPanels();
  }

  [SmartPart("Torderel.Framework.PresentationModel.SmartParts.IHelpExplorerView")]
  public class HelpExplorerView : UserControl, IHelpExplorerView
  {
    private readonly Label text = new Label { Dock = DockStyle.Fill };

    public HelpExplorerView()
    {
      Controls.Add(text);
    }

    public object RootControl { get; set; }

    public object PlatformObject { get { return this; } }

    public void RefreshHelpPanels()
    {
      var window = RootControl as Control;
      text.Text = window == null ? string.Empty : "Für \"" + window.Text + "\" ist keine Hilfe installiert.";
    }
  }
}
