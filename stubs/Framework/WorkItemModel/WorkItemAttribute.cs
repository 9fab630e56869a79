// Stand-in for the framework's work item registration attribute (Torderel.Framework.WorkItemModel):
// a work item class marked [WorkItem("key")] or [WorkItem(typeof(I))] is entered in the type
// catalog under that key when the application loads its assemblies.
using System;

namespace Torderel.Framework.WorkItemModel
{
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
  public sealed class WorkItemAttribute : Attribute
  {
    public WorkItemAttribute(string key)
    {
      Key = key;
    }

    public WorkItemAttribute(Type registerAs)
    {
      Key = registerAs.FullName;
    }

    public string Key { get; private set; }

    /// <summary>Only one instance of the work item is created in the application.</summary>
    public bool GlobalSingleton { get; set; }
  }

  public enum WorkItemStatus
  {
    Inactive,
    Active,
    Terminated,
  }
}
