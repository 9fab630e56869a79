// Stand-in for the framework's environment manager (Torderel.Framework.Environment): the installed
// components of this machine by component key, as the configuration database registers them
// (name, version, program folder, and the active directory of the component's "Config" data
// category as its configuration folder).
using Torderel.ConfigDB;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.Environment
{
  /// <summary>An installed component: name, version and folders.</summary>
  public interface IComponent
  {
    string Name { get; }

    string CompVersion { get; }

    string ProgPath { get; }

    string ConfigPath { get; }
  }

  public interface IEnvironmentManager
  {
    /// <summary>The installed component with that key, or null.</summary>
    IComponent GetComponent(string componentKey);
  }

  [Service(typeof(IEnvironmentManager))]
  public class EnvironmentManager : IEnvironmentManager
  {
    private readonly WorkItem workItem;

    public EnvironmentManager(WorkItem workItem)
    {
      this.workItem = workItem;
    }

    public IComponent GetComponent(string componentKey)
    {
      var manager = workItem.Services.Get<IConfigDBManager>();
      var component = manager == null || componentKey == null ? null : manager.ConfigDB.GetComponent(componentKey);
      return component == null ? null : new InstalledComponent(component);
    }

    private sealed class InstalledComponent : IComponent
    {
      private readonly IConfigComponent component;

      public InstalledComponent(IConfigComponent component)
      {
        this.component = component;
      }

      public string Name { get { return component.ProductName; } }

      public string CompVersion { get { return component.CompVersion; } }

      public string ProgPath { get { return component.ProgPath; } }

      public string ConfigPath
      {
        get
        {
          try
          {
            var directory = component.GetDataCategory("Config").GetActiveDirectory();
            return directory == null ? null : directory.Path;
          }
          catch (ConfigException)
          {
            return null;
          }
        }
      }
    }
  }
}
