// Stand-in for the framework's shell application (Torderel.Framework.ApplicationModel): an
// application whose Start shows the shell window (ShellWorkspace), creates the shell work item
// registered as [WorkItem(typeof(IShellWorkItem))], runs it with the shell and runs the WinForms
// message loop until the shell closes.
using System;
using System.Windows.Forms;
using Torderel.Framework.EventModel;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.ToolWindows;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.ApplicationModel
{
  public abstract class ShellApplication<TRootWorkItem> : Application<TRootWorkItem> where TRootWorkItem : UIWorkItem, new()
  {
    /// <summary>The workspace name of the shell in the root work item.</summary>
    public const string ShellWorkspaceName = "ShellWorkspace";

    protected override void Start()
    {
      var shell = new ShellWorkspace(RootWorkItem);
      // Subscribers asking for the user interface thread are called on the shell's thread.
      shell.CreateControl();
      EventBroker.UserInterfaceControl = shell;
      RootWorkItem.Workspaces.Add(shell, ShellWorkspaceName);
      var toolWindows = RootWorkItem.Services.Get<IToolWindowManager>();
      if (toolWindows != null) toolWindows.AddHost(ShellWorkspace.ToolWindowHostName, shell.ToolWindowPanel);
      var type = RootWorkItem.Services.Get<ITypeCatalog>(true).GetRegisteredType(typeof(IShellWorkItem).FullName);
      if (type == null) throw new InvalidOperationException("No class is registered as [WorkItem(typeof(IShellWorkItem))].");
      var shellWorkItem = (IShellWorkItem)RootWorkItem.WorkItems.AddNew(type);
      RootWorkItem.Services.Add<IShellWorkItem>(shellWorkItem);
      shellWorkItem.Run(shell);
      if (!shell.IsDisposed) Application.Run(shell);
    }
  }
}
