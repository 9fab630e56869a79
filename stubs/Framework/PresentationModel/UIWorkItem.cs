// Stand-in for the framework's UI work item (Torderel.Framework.PresentationModel.UIWorkItem): a
// work item that also holds the smart parts created in it and the workspaces it can show them in
// (looked up through the parent work items).
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.PresentationModel
{
  public class UIWorkItem : WorkItem
  {
    private readonly KeyedCollection<ISmartPart> smartParts;
    private readonly KeyedCollection<IWorkspace> workspaces;

    static UIWorkItem()
    {
      ObjectBuilder.Builder.BuiltUp += RegisterWorkspaces;
      ObjectBuilder.Builder.BuiltUp += BindingRefresh.Join;
    }

    public UIWorkItem()
    {
      smartParts = new KeyedCollection<ISmartPart>(this, w => w.smartParts);
      workspaces = new KeyedCollection<IWorkspace>(this, w => w.workspaces);
    }

    /// <summary>The root work item, when it is a UI work item.</summary>
    public new UIWorkItem RootWorkItem { get { return base.RootWorkItem as UIWorkItem; } }

    public KeyedCollection<ISmartPart> SmartParts { get { return smartParts; } }

    public KeyedCollection<IWorkspace> Workspaces { get { return workspaces; } }

    /// <summary>A view built up in a UI work item brings the workspace controls it contains into the work item's Workspaces (by Name).</summary>
    private static void RegisterWorkspaces(WorkItem context, object item)
    {
      var workItem = context as UIWorkItem;
      var control = item as System.Windows.Forms.Control;
      if (workItem == null || control == null) return;
      foreach (System.Windows.Forms.Control child in control.Controls)
      {
        var deck = child as Torderel.Framework.Windows.Forms.ExtendedDeckWorkspace;
        if (deck != null) deck.WorkItem = workItem;
        if (child is IWorkspace && !string.IsNullOrEmpty(child.Name)) workItem.Workspaces.Add((IWorkspace)child, child.Name);
        RegisterWorkspaces(context, child);
      }
    }

    protected override void OnTerminating()
    {
      // The smart parts of a terminated work item leave the workspaces that show them.
      foreach (var part in smartParts.Values)
        foreach (var workspace in workspaces.AllValues)
          if (workspace.SmartParts.Contains(part)) workspace.Close(part);
      base.OnTerminating();
    }

    /// <summary>Objects by key; a lookup that misses here asks the parent UI work items.</summary>
    public sealed class KeyedCollection<T> where T : class
    {
      private readonly UIWorkItem owner;
      private readonly System.Func<UIWorkItem, KeyedCollection<T>> select;
      private readonly Dictionary<string, T> entries = new Dictionary<string, T>();

      internal KeyedCollection(UIWorkItem owner, System.Func<UIWorkItem, KeyedCollection<T>> select)
      {
        this.owner = owner;
        this.select = select;
      }

      public T this[string key] { get { return Get(key); } }

      internal IEnumerable<T> Values { get { return entries.Values.ToList(); } }

      internal IEnumerable<T> AllValues
      {
        get
        {
          for (WorkItem w = owner; w != null; w = w.Parent)
            if (w is UIWorkItem ui)
              foreach (var value in select(ui).entries.Values.ToList()) yield return value;
        }
      }

      public T Get(string key)
      {
        for (WorkItem w = owner; w != null; w = w.Parent)
        {
          T value;
          if (w is UIWorkItem ui && key != null && select(ui).entries.TryGetValue(key, out value)) return value;
        }
        // A tool window of the shell is a workspace of the root work item, made when first asked for.
        if (typeof(T) == typeof(IWorkspace) && owner.RootWorkItem != null)
        {
          var toolWindow = ToolWindows.ToolWindowWorkspace.ForKey(owner, key) as T;
          if (toolWindow != null) return select(owner.RootWorkItem).Add(toolWindow, key);
        }
        return null;
      }

      public T Add(T item, string key)
      {
        entries[key] = item;
        return item;
      }
    }
  }

  /// <summary>The work item that owns the shell window.</summary>
  public interface IShellWorkItem
  {
    IShellWorkspace Shell { get; }

    void Run(IShellWorkspace shell);

    void Activate();
  }
}
