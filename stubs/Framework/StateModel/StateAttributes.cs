// Stand-in for the framework's state attributes (Torderel.Framework.StateModel): [State("key")]
// fills a member from the work item's State when the object is built; [StateChanged("key")]
// methods are called when that State entry changes.
using System;
using Torderel.Framework.EventModel;

namespace Torderel.Framework.StateModel
{
  [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
  public sealed class StateAttribute : Attribute
  {
    public StateAttribute(string key)
    {
      Key = key;
    }

    public string Key { get; private set; }
  }

  [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
  public sealed class StateChangedAttribute : Attribute
  {
    public StateChangedAttribute(string key, ThreadOption threadOption)
    {
      Key = key;
      ThreadOption = threadOption;
    }

    public string Key { get; private set; }

    public ThreadOption ThreadOption { get; private set; }
  }

  public class StateChangedEventArgs : EventArgs
  {
    public StateChangedEventArgs(string key, object newValue)
    {
      Key = key;
      NewValue = newValue;
    }

    public string Key { get; private set; }

    public object NewValue { get; private set; }
  }
}
