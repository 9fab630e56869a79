// Stand-in for the framework's action source host (Torderel.Framework.ActionModel): the menu items
// and tool bar buttons of a window that run actions. An action source for "File.Exit" is the item
// "Exit" in the menu "File"; clicking it executes the action of the same key, and the item follows
// the action's status. While the host is not active its sources are disabled.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.ActionModel
{
  public interface IActionSource
  {
  }

  public interface IActionSourceHost
  {
    bool IsActive { get; set; }

    IActionSource AddNewActionSource(string key);

    IActionSource GetActionSource(string key);
  }

  /// <summary>
  /// The shell's host also shows a menu item for every [ActionTarget] of an action context when the
  /// context is activated.
  /// </summary>
  public class ActionSourceHost : IActionSourceHost
  {
    private readonly WorkItem workItem;
    private readonly MenuStrip menu;
    private readonly Dictionary<string, ActionSource> sources = new Dictionary<string, ActionSource>();
    private bool isActive = true;

    public ActionSourceHost(WorkItem workItem, MenuStrip menu, ToolStrip toolBar)
    {
      this.workItem = workItem;
      this.menu = menu;
      var manager = workItem.Services.Get<IActionManager>() as ActionManager;
      if (manager != null)
        manager.ContextActivated += keys =>
        {
          foreach (var key in keys)
            if (GetActionSource(key) == null) AddNewActionSource(key);
        };
    }

    public bool IsActive
    {
      get { return isActive; }
      set
      {
        isActive = value;
        foreach (var source in sources.Values) source.Refresh();
      }
    }

    public IActionSource GetActionSource(string key)
    {
      ActionSource source;
      return sources.TryGetValue(key, out source) ? source : null;
    }

    public IActionSource AddNewActionSource(string key)
    {
      if (sources.ContainsKey(key)) throw new ArgumentException("The action source '" + key + "' is already registered.", "key");
      var parts = key.Split('.');
      ToolStripItemCollection items = menu.Items;
      for (var i = 0; i < parts.Length - 1; i++)
      {
        var parent = items.OfType<ToolStripMenuItem>().FirstOrDefault(m => m.Name == parts[i]);
        if (parent == null)
        {
          parent = new ToolStripMenuItem(parts[i]) { Name = parts[i] };
          items.Add(parent);
        }
        items = parent.DropDownItems;
      }
      var item = new ToolStripMenuItem(parts[parts.Length - 1]) { Name = key };
      items.Add(item);
      var source = new ActionSource(this, key, item);
      sources[key] = source;
      return source;
    }

    private IAction ActionFor(string key)
    {
      var manager = workItem.Services.Get<IActionManager>();
      if (manager == null) return null;
      return manager.GetAction(key) ?? manager.AddNewAction(key);
    }

    private sealed class ActionSource : IActionSource
    {
      private readonly ActionSourceHost host;
      private readonly ToolStripMenuItem item;
      private IAction action;

      public ActionSource(ActionSourceHost host, string key, ToolStripMenuItem item)
      {
        this.host = host;
        this.item = item;
        Key = key;
        item.Click += (s, e) => { if (Action != null && host.IsActive) Action.Execute(); };
        Refresh();
      }

      public string Key { get; private set; }

      private IAction Action
      {
        get
        {
          if (action == null)
          {
            action = host.ActionFor(Key);
            if (action != null) action.StatusChanged += (s, e) => Refresh();
          }
          return action;
        }
      }

      public void Refresh()
      {
        var current = Action;
        item.Enabled = host.IsActive && current != null && current.Enabled;
        item.Checked = current != null && current.Checked;
        item.Visible = current == null || current.Visible;
      }
    }
  }
}
