// Stand-in for the framework's work item state (Torderel.Framework.StateModel): a keyed store of
// values that raises StateChanged when an entry is set.
using System;
using System.Collections.Generic;

namespace Torderel.Framework.StateModel
{
  public class State
  {
    private readonly Dictionary<string, object> values = new Dictionary<string, object>();

    public event EventHandler<StateChangedEventArgs> StateChanged;

    public object this[string key]
    {
      get
      {
        object value;
        lock (values) return values.TryGetValue(key, out value) ? value : null;
      }
      set
      {
        lock (values) values[key] = value;
        var handler = StateChanged;
        if (handler != null) handler(this, new StateChangedEventArgs(key, value));
      }
    }

    public bool Contains(string key)
    {
      lock (values) return values.ContainsKey(key);
    }
  }
}
