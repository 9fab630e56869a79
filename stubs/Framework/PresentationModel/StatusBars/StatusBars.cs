// Stand-in for the framework's status bars (Torderel.Framework.PresentationModel.StatusBars): a
// status bar host holds panel templates by key (a panel is added the first time its key is asked
// for) and shows them in the status bar of the window it is attached to.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.PresentationModel.StatusBars
{
  public interface IStatusBarPanelTemplate
  {
    string Text { get; set; }
  }

  public interface IStatusBarHost
  {
    IStatusBarPanelTemplate GetPanelTemplate(string key);

    /// <summary>Shows the panels in the status bar of the window.</summary>
    void Attach(IWindow window);
  }

  public interface IStatusBarManager
  {
    IStatusBarHost GetHost(string key, WorkItem workItem);
  }

  [Service(typeof(IStatusBarManager))]
  public class StatusBarManager : IStatusBarManager
  {
    private readonly Dictionary<string, StatusBarHost> hosts = new Dictionary<string, StatusBarHost>();

    public IStatusBarHost GetHost(string key, WorkItem workItem)
    {
      StatusBarHost host;
      if (!hosts.TryGetValue(key, out host))
      {
        host = new StatusBarHost(key);
        hosts[key] = host;
      }
      return host;
    }

    private sealed class StatusBarHost : IStatusBarHost
    {
      private readonly List<PanelTemplate> panels = new List<PanelTemplate>();
      private StatusStrip strip;

      public StatusBarHost(string key)
      {
        Key = key;
      }

      public string Key { get; private set; }

      public IStatusBarPanelTemplate GetPanelTemplate(string key)
      {
        var panel = panels.FirstOrDefault(p => p.Key == key);
        if (panel == null)
        {
          panel = new PanelTemplate(key);
          panels.Add(panel);
          if (strip != null) strip.Items.Add(panel.Label);
        }
        return panel;
      }

      public void Attach(IWindow window)
      {
        var form = window.PlatformObject as Form;
        if (form == null) return;
        strip = form.Controls.OfType<StatusStrip>().FirstOrDefault(s => s.Name == Key) ?? form.Controls.OfType<StatusStrip>().FirstOrDefault();
        if (strip == null)
        {
          strip = new StatusStrip { Name = Key };
          form.Controls.Add(strip);
        }
        foreach (var panel in panels)
          if (!strip.Items.Contains(panel.Label)) strip.Items.Add(panel.Label);
      }
    }

    private sealed class PanelTemplate : IStatusBarPanelTemplate
    {
      public PanelTemplate(string key)
      {
        Key = key;
        Label = new ToolStripStatusLabel { Name = key, Spring = false, BorderSides = ToolStripStatusLabelBorderSides.Right };
      }

      public string Key { get; private set; }

      public ToolStripStatusLabel Label { get; private set; }

      public string Text
      {
        get { return Label.Text; }
        set { Label.Text = value; }
      }
    }
  }
}
