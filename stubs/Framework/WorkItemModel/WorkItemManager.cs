// Stand-in for the framework's work item manager (Torderel.Framework.WorkItemModel): gives the work
// item registered in the type catalog under a key or an interface ([WorkItem("key")],
// [WorkItem(typeof(I))]) as a child of a parent work item; a GlobalSingleton work item is created
// once (under the root) and given again.
using System;
using System.Linq;
using Torderel.Framework.PlugInModel;

namespace Torderel.Framework.WorkItemModel
{
  public interface IWorkItemManager
  {
    WorkItem GetWorkItem(WorkItem parent, string key);

    WorkItem GetWorkItem(WorkItem parent, Type registeredAs);
  }

  [Service(typeof(IWorkItemManager))]
  public class WorkItemManager : IWorkItemManager
  {
    public WorkItem GetWorkItem(WorkItem parent, Type registeredAs)
    {
      return GetWorkItem(parent, registeredAs.FullName);
    }

    /// <summary>The work item registered under key, or null when none is.</summary>
    public WorkItem GetWorkItem(WorkItem parent, string key)
    {
      var type = parent.Services.Get<ITypeCatalog>(true).GetRegisteredType(key);
      if (type == null || !typeof(WorkItem).IsAssignableFrom(type)) return null;
      var singleton = type.GetCustomAttributes(typeof(WorkItemAttribute), false).Cast<WorkItemAttribute>().Any(a => a.Key == key && a.GlobalSingleton);
      if (!singleton) return parent.WorkItems.AddNew(type);
      var root = parent.RootWorkItem;
      return root.WorkItems.Get(key) ?? root.WorkItems.AddNew(type, key);
    }
  }
}
