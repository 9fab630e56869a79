// Stand-in for the framework's smart part manager (Torderel.Framework.PresentationModel.SmartParts):
// creates the view registered under a type catalog key ([SmartPart("key")]) or of a given type in
// a work item, builds it up there (injection, events, state) and keeps it in the work item's
// SmartParts under its key.
using System;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.PresentationModel.SmartParts
{
  public interface ISmartPartManager
  {
    ISmartPart AddNewSmartPart(string key, string typeKey, UIWorkItem owner);

    ISmartPart AddNewSmartPart(string key, Type type, UIWorkItem owner);
  }

  [Service(typeof(ISmartPartManager))]
  public class SmartPartManager : ISmartPartManager
  {
    public ISmartPart AddNewSmartPart(string key, string typeKey, UIWorkItem owner)
    {
      var type = owner.Services.Get<ITypeCatalog>(true).GetRegisteredType(typeKey);
      if (type == null) throw new ArgumentException("No smart part is registered under '" + typeKey + "'.", "typeKey");
      return AddNewSmartPart(key, type, owner);
    }

    /// <summary>Creates the view; an interface type is resolved to the class registered for it.</summary>
    public ISmartPart AddNewSmartPart(string key, Type type, UIWorkItem owner)
    {
      if (type.IsInterface)
      {
        var registered = owner.Services.Get<ITypeCatalog>(true).GetRegisteredType(type.FullName);
        if (registered == null) throw new ArgumentException("No smart part is registered for '" + type.FullName + "'.", "type");
        type = registered;
      }
      if (key == null) key = Guid.NewGuid().ToString();
      var view = owner.Items.AddNew(type, key);
      var smartPart = SmartPartAdapter.For(view, key);
      owner.SmartParts.Add(smartPart, key);
      return smartPart;
    }
  }
}
