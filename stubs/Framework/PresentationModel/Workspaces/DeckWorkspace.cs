// Stand-in for the framework's deck workspace (Torderel.Framework.PresentationModel.Workspaces):
// shows its smart parts filling one container, the active one on top.
using System.Windows.Forms;
using Torderel.Framework.PresentationModel.SmartParts;

namespace Torderel.Framework.PresentationModel.Workspaces
{
  public class DeckWorkspace : WorkspaceBase
  {
    private readonly Control container;

    public DeckWorkspace(Control container)
    {
      this.container = container;
    }

    protected override void OnShow(ISmartPart part, Control control, ISmartPartInfo info)
    {
      if (control == null) return;
      control.Dock = DockStyle.Fill;
      if (!container.Controls.Contains(control)) container.Controls.Add(control);
      control.Show();
      control.BringToFront();
    }

    protected override void OnActivate(ISmartPart part, Control control)
    {
      if (control == null) return;
      control.Show();
      control.BringToFront();
    }

    protected override void OnClose(ISmartPart part, Control control)
    {
      if (control != null) container.Controls.Remove(control);
    }
  }
}
