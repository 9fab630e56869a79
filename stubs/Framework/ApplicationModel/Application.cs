// Stand-in for the framework's application (Torderel.Framework.ApplicationModel): creates the root
// work item, puts the type catalog and the plug-in manager in it, registers the services and keyed
// classes of the loaded assemblies, and runs Start; Terminate ends the root work item.
using System;
using Torderel.Framework.ConfigurationModel;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.Security;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.ApplicationModel
{
  public abstract class Application<TRootWorkItem> where TRootWorkItem : WorkItem, new()
  {
    public TRootWorkItem RootWorkItem { get; private set; }

    public XmlConfigProfile ConfigurationProfile { get; set; }

    /// <summary>Init, then Start; the root work item ends when Start returns.</summary>
    public void Run()
    {
      Init();
      try
      {
        Start();
      }
      finally
      {
        Terminate();
      }
    }

    /// <summary>Creates and initializes the root work item with the application's services.</summary>
    public void Init()
    {
      if (RootWorkItem != null) return;
      // The user signs in before any service is built.
      new AuthenticationService().Authenticate();
      var root = new TRootWorkItem();
      RootWorkItem = root;
      root.Services.Add<ITypeCatalog>(new TypeCatalog());
      var plugInManager = new PlugInManager(root);
      root.Services.Add<IPlugInManager>(plugInManager);
      plugInManager.RegisterApplicationAssemblies();
      root.InitializeRootWorkItem();
      OnRootWorkItemInitialized();
      root.Run();
    }

    public void Terminate()
    {
      if (RootWorkItem != null) RootWorkItem.Terminate();
    }

    protected virtual void OnRootWorkItemInitialized() { }

    protected abstract void Start();
  }
}
