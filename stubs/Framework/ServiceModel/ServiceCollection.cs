// Stand-in for the framework's service collection of a work item (Torderel.Framework.ServiceModel):
// services by type, looked up through the parent work items; services registered on demand are
// built (with injection) at their first lookup.
using System;
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.ServiceModel
{
  public class ServiceMissingException : Exception
  {
    public ServiceMissingException(Type serviceType)
      : base("The service '" + serviceType.FullName + "' is not available.")
    {
    }
  }

  public class ServiceCollection
  {
    private readonly WorkItem owner;
    private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();
    private readonly Dictionary<Type, Type> onDemand = new Dictionary<Type, Type>();
    private readonly List<object> ownServices = new List<object>();

    internal ServiceCollection(WorkItem owner)
    {
      this.owner = owner;
    }

    public TService Get<TService>()
    {
      return (TService)Get(typeof(TService), false);
    }

    public TService Get<TService>(bool ensureExists)
    {
      return (TService)Get(typeof(TService), ensureExists);
    }

    public object Get(Type serviceType, bool ensureExists)
    {
      for (var workItem = owner; workItem != null; workItem = workItem.Parent)
      {
        // A work item answers for its own type (e.g. [ServiceDependency] UIWorkItem).
        if (typeof(WorkItem).IsAssignableFrom(serviceType) && serviceType.IsInstanceOfType(workItem)) return workItem;
        object service;
        if (workItem.Services.TryGetLocal(serviceType, out service)) return service;
      }
      if (ensureExists) throw new ServiceMissingException(serviceType);
      return null;
    }

    public bool Contains(Type serviceType)
    {
      lock (services) return services.ContainsKey(serviceType) || onDemand.ContainsKey(serviceType);
    }

    public TService Add<TService>(TService service)
    {
      Add(typeof(TService), service);
      return service;
    }

    public void Add(Type serviceType, object service)
    {
      if (service == null) throw new ArgumentNullException("service");
      lock (services)
      {
        if (services.ContainsKey(serviceType)) throw new ArgumentException("A service of type '" + serviceType.FullName + "' is already registered.");
        services[serviceType] = service;
        onDemand.Remove(serviceType);
        if (!ownServices.Contains(service)) ownServices.Add(service);
      }
      BuildUpService(service);
    }

    /// <summary>Registers a service that is built at its first lookup.</summary>
    public void AddOnDemand(Type serviceImplementation, Type registerAs)
    {
      lock (services)
      {
        if (services.ContainsKey(registerAs) || onDemand.ContainsKey(registerAs)) throw new ArgumentException("A service of type '" + registerAs.FullName + "' is already registered.");
        onDemand[registerAs] = serviceImplementation;
      }
    }

    public void Remove(Type serviceType)
    {
      lock (services)
      {
        services.Remove(serviceType);
        onDemand.Remove(serviceType);
      }
    }

    public void RegisterDependency(Type serviceType, object service)
    {
      lock (services) services[serviceType] = service;
    }

    public void UnregisterDependency(DependencyResolutionLocatorKey key)
    {
      Remove(key.Type);
    }

    private bool TryGetLocal(Type serviceType, out object service)
    {
      Type implementation;
      lock (services)
      {
        if (services.TryGetValue(serviceType, out service)) return true;
        if (!onDemand.TryGetValue(serviceType, out implementation)) return false;
        onDemand.Remove(serviceType);
      }
      // The same implementation may be registered under several types: build it once.
      object existing;
      lock (services) existing = services.Values.FirstOrDefault(s => s.GetType() == implementation);
      service = existing ?? Builder.Create(owner, implementation);
      lock (services)
      {
        services[serviceType] = service;
        if (!ownServices.Contains(service)) ownServices.Add(service);
      }
      if (existing == null) BuildUpService(service);
      return true;
    }

    /// <summary>A service that is a work item becomes a child of the owner; others are built up in it.</summary>
    private void BuildUpService(object service)
    {
      var workItem = service as WorkItem;
      if (workItem == null) Builder.BuildUp(owner, service, null);
      else if (workItem != owner && workItem.Parent == null && !owner.WorkItems.ContainsObject(workItem)) owner.WorkItems.Add(workItem, null);
    }

    internal void DisposeOwnServices()
    {
      List<object> toDispose;
      lock (services)
      {
        toDispose = ownServices.Where(s => s is IDisposable && !(s is WorkItem)).ToList();
        ownServices.Clear();
        services.Clear();
      }
      foreach (var service in toDispose)
      {
        Builder.TearDown(owner, service);
        ((IDisposable)service).Dispose();
      }
    }
  }
}
