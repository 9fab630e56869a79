// Stand-in for the framework's type catalog (Torderel.Framework.WorkItemModel): the classes the
// loaded assemblies register by key with [WorkItem("key")], [WorkItem(typeof(I))] or
// [SmartPart("key")].
using System;
using System.Collections.Generic;

namespace Torderel.Framework.WorkItemModel
{
  public interface ITypeCatalog
  {
    /// <summary>The class registered under key, or null.</summary>
    Type GetRegisteredType(string key);
  }

  public class TypeCatalog : ITypeCatalog
  {
    private readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

    public Type GetRegisteredType(string key)
    {
      Type type;
      lock (types) return key != null && types.TryGetValue(key, out type) ? type : null;
    }

    internal void Register(string key, Type type)
    {
      lock (types)
        if (!types.ContainsKey(key)) types[key] = type;
    }
  }
}
