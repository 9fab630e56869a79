// Stand-in for the framework's command bars (Torderel.Framework.PresentationModel.CommandBars): a
// command bar host holds control templates by key (buttons and popup menus with their children);
// a popup template attached to a control is shown as its context menu. A button runs the action of
// its key through the action manager and follows that action's status.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.ActionModel;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.PresentationModel.CommandBars
{
  public enum CommandBarControlTemplateStyle
  {
    Button,
    PopupMenu,
  }

  public interface ICommandBarControlTemplate
  {
    string Key { get; }

    string Text { get; set; }

    Image Image { get; set; }

    bool BeginGroup { get; set; }

    void AddControlTemplate(ICommandBarControlTemplate template);
  }

  public interface ICommandBarHost
  {
    ICommandBarControlTemplate GetControlTemplate(string key);

    ICommandBarControlTemplate AddNewControlTemplate(string key, string presentationKey, CommandBarControlTemplateStyle style);

    /// <summary>Shows the popup template as context menu of the control.</summary>
    void AttachContextMenu(Control control, string templateKey);

    /// <summary>Takes the context menus off the controls again.</summary>
    void Detach();

    void RemoveAllControlTemplates();

    void RemoveAllCommandBars();
  }

  public interface ICommandBarManager
  {
    ICommandBarHost AddNewHost(string key, UIWorkItem workItem);

    void RemoveHost(ICommandBarHost host, UIWorkItem workItem);
  }

  [Service(typeof(ICommandBarManager))]
  public class CommandBarManager : ICommandBarManager
  {
    private readonly List<ICommandBarHost> hosts = new List<ICommandBarHost>();

    public ICommandBarHost AddNewHost(string key, UIWorkItem workItem)
    {
      var host = new CommandBarHost(workItem);
      hosts.Add(host);
      return host;
    }

    public void RemoveHost(ICommandBarHost host, UIWorkItem workItem)
    {
      hosts.Remove(host);
    }
  }

  public class CommandBarHost : ICommandBarHost
  {
    private readonly Dictionary<string, Template> templates = new Dictionary<string, Template>();
    private readonly Dictionary<Control, ContextMenuStrip> attached = new Dictionary<Control, ContextMenuStrip>();

    public CommandBarHost(WorkItem workItem)
    {
      WorkItem = workItem;
    }

    /// <summary>The work item whose action manager runs the buttons.</summary>
    public WorkItem WorkItem { get; set; }

    public ICommandBarControlTemplate GetControlTemplate(string key)
    {
      Template template;
      return key != null && templates.TryGetValue(key, out template) ? template : null;
    }

    public ICommandBarControlTemplate AddNewControlTemplate(string key, string presentationKey, CommandBarControlTemplateStyle style)
    {
      if (templates.ContainsKey(key)) throw new ArgumentException("A control template '" + key + "' already exists.", "key");
      var template = new Template(key, style);
      templates[key] = template;
      return template;
    }

    public void AttachContextMenu(Control control, string templateKey)
    {
      var menu = CreateContextMenu(templateKey);
      control.ContextMenuStrip = menu;
      attached[control] = menu;
    }

    /// <summary>A context menu showing the popup template of that key (built when it opens).</summary>
    public ContextMenuStrip CreateContextMenu(string templateKey)
    {
      var menu = new ContextMenuStrip();
      menu.Opening += (s, e) =>
      {
        menu.Items.Clear();
        Template popup;
        if (!templates.TryGetValue(templateKey, out popup)) { e.Cancel = true; return; }
        AddItems(menu.Items, popup);
        e.Cancel = menu.Items.Count == 0;
      };
      return menu;
    }

    public void Detach()
    {
      foreach (var pair in attached)
        if (pair.Key.ContextMenuStrip == pair.Value) pair.Key.ContextMenuStrip = null;
      attached.Clear();
    }

    public void RemoveAllControlTemplates() { templates.Clear(); }

    public void RemoveAllCommandBars()
    {
      foreach (var menu in attached.Values) menu.Dispose();
    }

    private void AddItems(ToolStripItemCollection items, Template popup)
    {
      var actions = WorkItem == null ? null : WorkItem.Services.Get<IActionManager>();
      if (actions != null) actions.QueryStatus();
      foreach (var child in popup.Children)
      {
        if (child.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
        var item = new ToolStripMenuItem(child.Text ?? child.Key, child.Image) { Name = child.Key };
        if (child.Style == CommandBarControlTemplateStyle.PopupMenu)
        {
          AddItems(item.DropDownItems, child);
        }
        else
        {
          var action = actions == null ? null : actions.GetAction(child.Key) ?? actions.AddNewAction(child.Key);
          item.Enabled = action != null && action.Enabled;
          item.Visible = action == null || action.Visible;
          item.Checked = action != null && action.Checked;
          if (action != null) item.Click += (s, e) => action.Execute();
        }
        items.Add(item);
      }
    }

    private sealed class Template : ICommandBarControlTemplate
    {
      public Template(string key, CommandBarControlTemplateStyle style)
      {
        Key = key;
        Style = style;
        Children = new List<Template>();
      }

      public string Key { get; private set; }

      public CommandBarControlTemplateStyle Style { get; private set; }

      public string Text { get; set; }

      public Image Image { get; set; }

      public bool BeginGroup { get; set; }

      public List<Template> Children { get; private set; }

      public void AddControlTemplate(ICommandBarControlTemplate template)
      {
        var child = (Template)template;
        if (!Children.Contains(child)) Children.Add(child);
      }
    }
  }
}
