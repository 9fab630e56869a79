// Stand-in for the framework's keyed object collections of a work item (Items, WorkItems): objects
// added or created here are built up in the owning work item (see ObjectBuilder.Builder).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework.ObjectBuilder;

namespace Torderel.Framework.WorkItemModel
{
  public class ManagedObjectCollection<TItem> : IEnumerable<KeyValuePair<string, TItem>>
  {
    private readonly WorkItem owner;
    private readonly List<KeyValuePair<string, TItem>> entries = new List<KeyValuePair<string, TItem>>();

    internal ManagedObjectCollection(WorkItem owner)
    {
      this.owner = owner;
    }

    internal IEnumerable<TItem> Values
    {
      get { lock (entries) return entries.Select(e => e.Value).ToList(); }
    }

    public TTypeToBuild AddNew<TTypeToBuild>() where TTypeToBuild : TItem
    {
      return (TTypeToBuild)AddNew(typeof(TTypeToBuild), null);
    }

    public TTypeToBuild AddNew<TTypeToBuild>(string id) where TTypeToBuild : TItem
    {
      return (TTypeToBuild)AddNew(typeof(TTypeToBuild), id);
    }

    public TItem AddNew(Type typeToBuild)
    {
      return AddNew(typeToBuild, null);
    }

    public TItem AddNew(Type typeToBuild, string id)
    {
      var item = (TItem)Builder.Create(owner, typeToBuild);
      return Add(item, id);
    }

    public TItem Add(TItem item, string id)
    {
      if (item == null) throw new ArgumentNullException("item");
      var child = item as WorkItem;
      if (id == null) id = child != null ? Guid.NewGuid().ToString() : Guid.NewGuid().ToString();
      lock (entries)
      {
        if (entries.Any(e => e.Key == id)) throw new ArgumentException("An object with the id '" + id + "' is already in the collection.", "id");
        entries.Add(new KeyValuePair<string, TItem>(id, item));
      }
      if (child != null)
      {
        child.SetParent(owner, id);
        Builder.BuildUp(child, child, id);
        child.Initialize();
      }
      else
      {
        Builder.BuildUp(owner, item, id);
      }
      return item;
    }

    public TItem Get(string id)
    {
      lock (entries)
      {
        foreach (var entry in entries)
          if (entry.Key == id) return entry.Value;
      }
      return default(TItem);
    }

    internal bool ContainsObject(TItem item)
    {
      lock (entries) return entries.Any(e => ReferenceEquals(e.Value, item));
    }

    public void Remove(TItem item)
    {
      bool removed;
      lock (entries) removed = entries.RemoveAll(e => ReferenceEquals(e.Value, item)) > 0;
      if (removed && !(item is WorkItem)) Builder.TearDown(owner, item);
    }

    public IEnumerator<KeyValuePair<string, TItem>> GetEnumerator()
    {
      lock (entries) return entries.ToList().GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
  }
}
