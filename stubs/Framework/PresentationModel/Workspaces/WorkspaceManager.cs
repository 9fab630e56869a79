// Stand-in for the framework's workspace manager (Torderel.Framework.PresentationModel.Workspaces):
// creates a workspace of the named type for a work item, owned by the shell window, and enters it
// in the work item's Workspaces.
using System;
using System.Linq;
using Torderel.Framework.PlugInModel;

namespace Torderel.Framework.PresentationModel.Workspaces
{
  [Service(typeof(IWorkspaceManager))]
  public class WorkspaceManager : IWorkspaceManager
  {
    public IWorkspace AddNewWorkspace(string name, string workspaceType, UIWorkItem workItem)
    {
      var type = typeof(WorkspaceManager).Assembly.GetType(workspaceType) ?? Type.GetType(workspaceType);
      if (type == null || !typeof(WindowWorkspace).IsAssignableFrom(type)) throw new ArgumentException("Unknown workspace type '" + workspaceType + "'.", "workspaceType");
      var shell = workItem.Workspaces.AllValues.OfType<ShellWorkspace>().FirstOrDefault();
      var workspace = (IWorkspace)Activator.CreateInstance(type, new object[] { shell });
      workItem.Workspaces.Add(workspace, name ?? Guid.NewGuid().ToString());
      return workspace;
    }
  }
}
