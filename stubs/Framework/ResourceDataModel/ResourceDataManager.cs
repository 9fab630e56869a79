// Stand-in for the framework's resource data (Torderel.Framework.ResourceDataModel): texts and
// images by key from the named resource data of the loaded assemblies. The resource data "NAME"
// is the compiled resource Torderel.NAME.Resources.Common (and Torderel.NAME.UI.Resources.Common)
// that the program's Common.Designer.cs classes read; a missing key gives the type's default.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using Torderel.Framework.PlugInModel;

namespace Torderel.Framework.ResourceDataModel
{
  public interface IResourceDataHandler
  {
    T Get<T>(string key);
  }

  public interface IResourceDataManager
  {
    IResourceDataHandler GetResourceDataHandler(string name);

    /// <summary>The value of key from any resource data of the application.</summary>
    T Get<T>(string key);
  }

  [Service(typeof(IResourceDataManager))]
  public class ResourceDataManager : IResourceDataManager
  {
    public IResourceDataHandler GetResourceDataHandler(string name)
    {
      return new Handler(Managers(n => n == "Torderel." + name + ".Resources.Common.resources" || n == "Torderel." + name + ".UI.Resources.Common.resources"));
    }

    public T Get<T>(string key)
    {
      return new Handler(Managers(n => n.EndsWith(".Resources.Common.resources", StringComparison.Ordinal))).Get<T>(key);
    }

    private static List<ResourceManager> Managers(Func<string, bool> match)
    {
      var managers = new List<ResourceManager>();
      foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
      {
        string[] names;
        try { names = assembly.GetManifestResourceNames(); } catch (NotSupportedException) { continue; }
        foreach (var name in names.Where(match))
          managers.Add(new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly));
      }
      return managers;
    }

    private sealed class Handler : IResourceDataHandler
    {
      private readonly List<ResourceManager> managers;

      public Handler(List<ResourceManager> managers)
      {
        this.managers = managers;
      }

      public T Get<T>(string key)
      {
        foreach (var manager in managers)
        {
          var value = manager.GetObject(key);
          if (value is T) return (T)value;
        }
        return default(T);
      }
    }
  }
}
