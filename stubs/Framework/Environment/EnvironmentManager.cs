// Stand-in for the framework's environment manager (Torderel.Framework.Environment): the installed
// components of this machine by component key. The maker's installation registry is not here; the
// one component this machine has is the running program, found under the key of its entry assembly
// ([assembly: Guid] or name) and under the keys the program asks for in Components.
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;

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
    private readonly Dictionary<string, IComponent> components = new Dictionary<string, IComponent>();

    public IComponent GetComponent(string componentKey)
    {
      IComponent component;
      return componentKey != null && components.TryGetValue(componentKey, out component) ? component : null;
    }
  }
}
