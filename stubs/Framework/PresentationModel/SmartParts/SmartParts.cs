// Stand-in for the framework's smart parts (Torderel.Framework.PresentationModel.SmartParts): a
// smart part is a view (a WinForms control) registered by [SmartPart("key")], created by the smart
// part manager in a work item and shown by a workspace; its ISmartPartInfo tells the workspace how.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Torderel.Framework.PresentationModel.SmartParts
{
  /// <summary>Registers a view class under a type catalog key.</summary>
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
  public sealed class SmartPartAttribute : Attribute
  {
    public SmartPartAttribute(string key)
    {
      Key = key;
    }

    public string Key { get; private set; }
  }

  /// <summary>A view as the presentation model sees it; PlatformObject is the WinForms control.</summary>
  public interface ISmartPart
  {
    object PlatformObject { get; }
  }

  /// <summary>An object known by a key.</summary>
  public interface IKeyedObject
  {
    string Key { get; }
  }

  /// <summary>A smart part that is a window.</summary>
  public interface IWindow : ISmartPart
  {
  }

  /// <summary>How a workspace shows a smart part (its title).</summary>
  public interface ISmartPartInfo
  {
    string Title { get; set; }
  }

  /// <summary>A view that tells its workspace how it is to be shown.</summary>
  public interface ISmartPartInfoProvider
  {
    ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType);
  }

  /// <summary>Designer component holding a view's smart part infos.</summary>
  public class SmartPartInfoProvider : System.ComponentModel.Component, ISmartPartInfoProvider
  {
    private readonly List<ISmartPartInfo> items = new List<ISmartPartInfo>();

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public List<ISmartPartInfo> Items { get { return items; } }

    /// <summary>The first info of the asked type (or derived from it), else null.</summary>
    public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
    {
      return items.FirstOrDefault(i => smartPartInfoType == null || smartPartInfoType.IsInstanceOfType(i));
    }
  }

  /// <summary>A control wrapped as smart part.</summary>
  public sealed class SmartPartAdapter : IWindow, IKeyedObject
  {
    public SmartPartAdapter(object platformObject, string key)
    {
      PlatformObject = platformObject;
      Key = key;
    }

    public object PlatformObject { get; private set; }

    public string Key { get; private set; }

    /// <summary>The smart part of a view: the view itself when it is one, else an adapter.</summary>
    public static ISmartPart For(object view, string key)
    {
      return view as ISmartPart ?? new SmartPartAdapter(view, key);
    }
  }
}
