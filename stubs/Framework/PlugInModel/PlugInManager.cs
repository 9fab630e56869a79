// Stand-in for the framework's plug-in manager (Torderel.Framework.PlugInModel): registers the
// services ([Service(typeof(I))]) and the keyed classes ([WorkItem], [SmartPart]) of the
// application's assemblies in the root work item. The program's assemblies are loaded already
// (the entry assembly and every loaded assembly that references this stand-in); assembly plug-ins
// added by name are loaded from their folder when they are activated.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.PlugInModel
{
  public interface IPlugInInfo
  {
    string Name { get; }
  }

  /// <summary>A plug-in that is an assembly (name, path relative to the base folder, base folder).</summary>
  public class AssemblyPlugIn : IPlugInInfo
  {
    public AssemblyPlugIn(string name, string path, string basePath)
    {
      Name = name;
      Path = path;
      BasePath = basePath;
    }

    public string Name { get; private set; }

    public string Path { get; private set; }

    public string BasePath { get; private set; }
  }

  public class PlugInInfoCollection : List<IPlugInInfo>
  {
    public bool Contains(string name) { return this.Any(p => p.Name == name); }
  }

  public interface IPlugInManager
  {
    PlugInInfoCollection PlugIns { get; }

    void LoadPlugInPackage(string packageName);

    void LoadPlugIn(string path, string name, bool activate);

    void ActivatePlugIns();
  }

  public class PlugInManager : IPlugInManager
  {
    private readonly WorkItem rootWorkItem;
    private readonly HashSet<Assembly> registered = new HashSet<Assembly>();
    private readonly PlugInInfoCollection plugIns = new PlugInInfoCollection();

    public PlugInManager(WorkItem rootWorkItem)
    {
      this.rootWorkItem = rootWorkItem.RootWorkItem;
    }

    public PlugInInfoCollection PlugIns { get { return plugIns; } }

    /// <summary>The classes of a package are those of the application's loaded assemblies.</summary>
    public void LoadPlugInPackage(string packageName)
    {
      RegisterApplicationAssemblies();
    }

    public void LoadPlugIn(string path, string name, bool activate)
    {
      if (!plugIns.Contains(name)) plugIns.Add(new AssemblyPlugIn(name, path ?? name, AppDomain.CurrentDomain.BaseDirectory));
      if (activate) ActivatePlugIns();
    }

    /// <summary>Loads the assembly plug-ins whose file exists and registers their classes.</summary>
    public void ActivatePlugIns()
    {
      foreach (var plugIn in plugIns.OfType<AssemblyPlugIn>())
      {
        var file = System.IO.Path.Combine(plugIn.BasePath ?? string.Empty, plugIn.Path ?? plugIn.Name);
        if (!file.EndsWith(".dll", StringComparison.OrdinalIgnoreCase)) file += ".dll";
        var loaded = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == plugIn.Name);
        if (loaded == null && File.Exists(file)) loaded = Assembly.LoadFrom(file);
        if (loaded != null) Register(loaded);
      }
    }

    /// <summary>Registers the entry assembly, the loaded assemblies that use the framework, and this one (last, so the program's services win).</summary>
    internal void RegisterApplicationAssemblies()
    {
      var framework = typeof(PlugInManager).Assembly;
      var assemblies = new List<Assembly>();
      var entry = Assembly.GetEntryAssembly();
      if (entry != null) assemblies.Add(entry);
      foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
        if (assembly != framework && !assembly.IsDynamic && assembly.GetReferencedAssemblies().Any(r => r.Name == framework.GetName().Name)) assemblies.Add(assembly);
      foreach (var assembly in assemblies.ToList())
        foreach (var reference in assembly.GetReferencedAssemblies())
        {
          Assembly referenced;
          try { referenced = Assembly.Load(reference); } catch (IOException) { continue; }
          if (referenced != framework && referenced.GetReferencedAssemblies().Any(r => r.Name == framework.GetName().Name)) assemblies.Add(referenced);
        }
      foreach (var assembly in assemblies.Distinct()) Register(assembly);
      Register(framework);
    }

    private void Register(Assembly assembly)
    {
      if (!registered.Add(assembly)) return;
      var catalog = (TypeCatalog)rootWorkItem.Services.Get<ITypeCatalog>();
      Type[] types;
      try { types = assembly.GetTypes(); }
      catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); }
      foreach (var type in types)
      {
        if (type.IsAbstract) continue;
        foreach (ServiceAttribute service in type.GetCustomAttributes(typeof(ServiceAttribute), false))
          if (!rootWorkItem.Services.Contains(service.RegisterAs)) rootWorkItem.Services.AddOnDemand(type, service.RegisterAs);
        foreach (WorkItemAttribute workItem in type.GetCustomAttributes(typeof(WorkItemAttribute), false))
          catalog.Register(workItem.Key, type);
        foreach (SmartPartAttribute smartPart in type.GetCustomAttributes(typeof(SmartPartAttribute), false))
          catalog.Register(smartPart.Key, type);
      }
    }
  }
}
