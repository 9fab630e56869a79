// Stand-in for the framework's presentation manager (Torderel.Framework.PresentationModel): the
// text, hint and image shown for an action key; UpdatePresentations puts them on the menu items and
// tool bar buttons of that key in the shell and refreshes the action status; CloseShell closes the
// shell window.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.ActionModel;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.PresentationModel
{
  /// <summary>How an action key is presented.</summary>
  public interface IPresentation
  {
    string Text { get; set; }

    string Hint { get; set; }

    Image Image { get; set; }
  }

  public interface IPresentationManager
  {
    IPresentation GetPresentation(string key, WorkItem workItem);

    void UpdatePresentations();

    void CloseShell(IShellWorkspace shell);
  }

  [Service(typeof(IPresentationManager))]
  public class PresentationManager : IPresentationManager
  {
    private readonly UIWorkItem rootWorkItem;
    private readonly Dictionary<string, Presentation> presentations = new Dictionary<string, Presentation>();

    public PresentationManager(UIWorkItem workItem)
    {
      rootWorkItem = workItem.RootWorkItem;
    }

    /// <summary>The presentation of key; a new one shows the last part of the key as text.</summary>
    public IPresentation GetPresentation(string key, WorkItem workItem)
    {
      Presentation presentation;
      if (!presentations.TryGetValue(key, out presentation))
      {
        presentation = new Presentation { Text = key.Split('.').Last() };
        presentations[key] = presentation;
      }
      return presentation;
    }

    public void UpdatePresentations()
    {
      foreach (var shell in rootWorkItem.Workspaces.AllValues.OfType<ShellWorkspace>())
        foreach (var item in Items(shell.MenuStrip.Items).Concat(Items(shell.ToolStrip.Items)))
        {
          Presentation presentation;
          if (!presentations.TryGetValue(item.Name, out presentation)) continue;
          item.Text = presentation.Text;
          item.ToolTipText = presentation.Hint;
          if (presentation.Image != null) item.Image = presentation.Image;
        }
      var actionManager = rootWorkItem.Services.Get<IActionManager>();
      if (actionManager != null) actionManager.QueryStatus();
    }

    public void CloseShell(IShellWorkspace shell)
    {
      var form = shell.MainWindow.PlatformObject as Form;
      if (form != null) form.Close();
    }

    private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
    {
      foreach (ToolStripItem item in items)
      {
        yield return item;
        var dropDown = item as ToolStripDropDownItem;
        if (dropDown != null)
          foreach (var child in Items(dropDown.DropDownItems)) yield return child;
      }
    }

    private sealed class Presentation : IPresentation
    {
      public string Text { get; set; }

      public string Hint { get; set; }

      public Image Image { get; set; }
    }
  }
}
