// Stand-in for the framework's tool windows (Torderel.Framework.PresentationModel.ToolWindows): the
// panes beside the shell's content (host > zones > groups > windows). The shell has one host,
// "ShellToolWindowHost", docked at its right side with one zone and one group; a tool window is
// added with a key, a caption and its control, and the host is shown while a window is visible.
// A workspace key naming a tool window ("….ToolWindow.Caption") is a tool window of the shell that
// shows its smart parts (see UIWorkItem.Workspaces).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.PresentationModel.ToolWindows
{
  public interface IToolWindow
  {
    string Key { get; }

    bool Visible { get; set; }

    bool Pinned { get; set; }
  }

  public interface IToolWindowGroup
  {
    IEnumerable<IToolWindow> Windows { get; }
  }

  public interface IToolWindowZone
  {
    IEnumerable<IToolWindowGroup> Groups { get; }
  }

  public interface IToolWindowHost
  {
    string Key { get; }

    IEnumerable<IToolWindowZone> Zones { get; }

    IToolWindow FindToolWindow(Predicate<IToolWindow> match);

    IToolWindow AddToolWindow(string key, string text, Control content);
  }

  public interface IToolWindowManager
  {
    IEnumerable<IToolWindowHost> Hosts { get; }

    IToolWindowHost GetHost(string key, WorkItem workItem);

    /// <summary>Makes a container (the shell's side panel) the host of that key.</summary>
    IToolWindowHost AddHost(string key, Control container);
  }

  /// <summary>A tool window as workspace: its smart parts fill the tool window.</summary>
  public class ToolWindowWorkspace : DeckWorkspace
  {
    public ToolWindowWorkspace(IToolWindowHost host, string key)
      : this(host, key, new Panel()) { }

    private ToolWindowWorkspace(IToolWindowHost host, string key, Panel panel) : base(panel)
    {
      host.AddToolWindow(key, key.Substring(key.LastIndexOf('.') + 1), panel);
    }

    /// <summary>The workspace for a key that names a tool window, added to the shell's host; else null.</summary>
    internal static IWorkspace ForKey(UIWorkItem workItem, string key)
    {
      if (key == null || key.IndexOf(".ToolWindow.", StringComparison.Ordinal) < 0) return null;
      var manager = workItem.Services.Get<IToolWindowManager>();
      var host = manager == null ? null : manager.Hosts.FirstOrDefault();
      return host == null ? null : new ToolWindowWorkspace(host, key);
    }
  }

  [Service(typeof(IToolWindowManager))]
  public class ToolWindowManager : IToolWindowManager
  {
    private readonly List<Host> hosts = new List<Host>();

    public IEnumerable<IToolWindowHost> Hosts { get { return hosts.ToList(); } }

    public IToolWindowHost GetHost(string key, WorkItem workItem)
    {
      return hosts.FirstOrDefault(h => h.Key == key);
    }

    public IToolWindowHost AddHost(string key, Control container)
    {
      var host = new Host(key, container);
      hosts.Add(host);
      return host;
    }

    private sealed class Host : IToolWindowHost, IToolWindowZone, IToolWindowGroup
    {
      private readonly Control container;
      private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
      private readonly List<ToolWindow> windows = new List<ToolWindow>();

      public Host(string key, Control container)
      {
        Key = key;
        this.container = container;
        container.Controls.Add(tabs);
        container.Visible = false;
      }

      public string Key { get; private set; }

      public IEnumerable<IToolWindowZone> Zones { get { yield return this; } }

      public IEnumerable<IToolWindowGroup> Groups { get { yield return this; } }

      public IEnumerable<IToolWindow> Windows { get { return windows.ToList(); } }

      public IToolWindow FindToolWindow(Predicate<IToolWindow> match)
      {
        return windows.FirstOrDefault(w => match(w));
      }

      public IToolWindow AddToolWindow(string key, string text, Control content)
      {
        var page = new TabPage(text) { Name = key };
        content.Dock = DockStyle.Fill;
        page.Controls.Add(content);
        var window = new ToolWindow(this, key, page);
        windows.Add(window);
        window.Visible = true;
        return window;
      }

      internal void Layout()
      {
        container.Visible = windows.Any(w => w.Visible);
      }

      internal void Show(ToolWindow window, bool visible)
      {
        if (visible && !tabs.TabPages.Contains(window.Page)) tabs.TabPages.Add(window.Page);
        if (!visible) tabs.TabPages.Remove(window.Page);
        Layout();
      }
    }

    private sealed class ToolWindow : IToolWindow
    {
      private readonly Host host;
      private bool visible;

      public ToolWindow(Host host, string key, TabPage page)
      {
        this.host = host;
        Key = key;
        Page = page;
      }

      public string Key { get; private set; }

      public TabPage Page { get; private set; }

      public bool Visible
      {
        get { return visible; }
        set
        {
          visible = value;
          host.Show(this, value);
        }
      }

      /// <summary>The side panel never auto-hides, so every tool window is pinned.</summary>
      public bool Pinned
      {
        get { return true; }
        set { }
      }
    }
  }
}
