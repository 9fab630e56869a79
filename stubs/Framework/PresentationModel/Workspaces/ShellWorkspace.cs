// Stand-in for the framework's shell workspace (Torderel.Framework.PresentationModel.Workspaces):
// the application's main window, a WinForms Form with a menu, a tool bar, a status bar and a deck
// in which smart parts are shown. Its Shown/Activated/Deactivated/Closed events are published on
// the event broker; [ShellWorkspace.OnShown] etc. subscribe to them.
using System;
using System.Drawing;
using System.Windows.Forms;
using Torderel.Framework.ActionModel;
using Torderel.Framework.EventModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.PresentationModel.Workspaces
{
  /// <summary>The application's main window as workspace.</summary>
  public interface IShellWorkspace : IWorkspace
  {
    /// <summary>The main window (PlatformObject is the Form).</summary>
    IWindow MainWindow { get; }

    /// <summary>The host of the shell's menu and tool bar.</summary>
    IActionSourceHost ActionSourceHost { get; }

    string Title { get; set; }
  }

  public class ShellWorkspace : WindowForm, IShellWorkspace, IWindow
  {
    /// <summary>The name of the shell's tool window host (the panel at its right side).</summary>
    public const string ToolWindowHostName = "ShellToolWindowHost";
    internal const string ShownTopic = "topic://ShellWorkspace/Shown";
    internal const string ActivatedTopic = "topic://ShellWorkspace/Activated";
    internal const string DeactivatedTopic = "topic://ShellWorkspace/Deactivated";
    internal const string ClosedTopic = "topic://ShellWorkspace/Closed";

    private readonly WorkItem rootWorkItem;
    private readonly DeckWorkspace deck;
    private readonly Label banner;

    public ShellWorkspace(WorkItem rootWorkItem)
    {
      this.rootWorkItem = rootWorkItem;
      Size = new Size(1024, 740);
      StartPosition = FormStartPosition.CenterScreen;
      MenuStrip = new MenuStrip { Name = "ShellMenu" };
      ToolStrip = new ToolStrip { Name = "ShellToolBar", Visible = false };
      ToolStrip.ItemAdded += (s, e) => ToolStrip.Visible = true;
      StatusStrip = new StatusStrip { Name = "ShellStatusBar" };
      var content = new Panel { Dock = DockStyle.Fill, Name = "ShellContent" };
      banner = new Label { Dock = DockStyle.Top, Name = "ShellBanner", Visible = false, Height = 28, Font = new Font(Font.FontFamily, 12f, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft };
      ToolWindowPanel = new Panel { Dock = DockStyle.Right, Width = 280, Name = ToolWindowHostName };
      Controls.Add(content);
      var splitter = new Splitter { Dock = DockStyle.Right, Visible = false };
      ToolWindowPanel.VisibleChanged += (s, e) => splitter.Visible = ToolWindowPanel.Visible;
      Controls.Add(splitter);
      Controls.Add(ToolWindowPanel);
      Controls.Add(banner);
      Controls.Add(StatusStrip);
      Controls.Add(ToolStrip);
      Controls.Add(MenuStrip);
      MainMenuStrip = MenuStrip;
      deck = new DeckWorkspace(content);
      ActionSourceHost = new ActionSourceHost(rootWorkItem, MenuStrip, ToolStrip);
    }

    public event EventHandler<WorkspaceCancelEventArgs> SmartPartClosing
    {
      add { deck.SmartPartClosing += value; }
      remove { deck.SmartPartClosing -= value; }
    }

    public event EventHandler<WorkspaceEventArgs> SmartPartClosed
    {
      add { deck.SmartPartClosed += value; }
      remove { deck.SmartPartClosed -= value; }
    }

    public MenuStrip MenuStrip { get; private set; }

    public Panel ToolWindowPanel { get; private set; }

    public ToolStrip ToolStrip { get; private set; }

    public StatusStrip StatusStrip { get; private set; }

    public IWindow MainWindow { get { return this; } }

    public IActionSourceHost ActionSourceHost { get; private set; }

    /// <summary>The banner text above the content (hidden while empty).</summary>
    public string BannerText
    {
      get { return banner.Text; }
      set
      {
        banner.Text = value;
        banner.Visible = !string.IsNullOrEmpty(value);
      }
    }

    public string Title
    {
      get { return Text; }
      set { Text = value; }
    }

    public System.Collections.Generic.ICollection<ISmartPart> SmartParts { get { return deck.SmartParts; } }

    object ISmartPart.PlatformObject { get { return this; } }

    public void Show(object smartPart) { deck.Show(smartPart); }

    public void Activate(object smartPart) { deck.Activate(smartPart); }

    public void Close(object smartPart) { deck.Close(smartPart); }

    protected override void OnShown(EventArgs e)
    {
      base.OnShown(e);
      Publish(ShownTopic);
    }

    protected override void OnActivated(EventArgs e)
    {
      base.OnActivated(e);
      Publish(ActivatedTopic);
    }

    protected override void OnDeactivate(EventArgs e)
    {
      base.OnDeactivate(e);
      Publish(DeactivatedTopic);
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
      // The smart parts shown in the shell may refuse the close.
      foreach (var part in deck.SmartParts)
      {
        if (!deck.TryClose(part, ClosingFromSystemCommand))
        {
          e.Cancel = true;
          break;
        }
      }
      ClosingFromSystemCommand = false;
      base.OnFormClosing(e);
    }

    protected override void OnFormClosed(FormClosedEventArgs e)
    {
      base.OnFormClosed(e);
      Publish(ClosedTopic);
    }

    private void Publish(string topic)
    {
      rootWorkItem.EventBroker.Fire(topic, PublicationScope.Global, rootWorkItem, this, new WorkspaceEventArgs(this));
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class OnShownAttribute : EventSubscriptionAttribute
    {
      public OnShownAttribute() : base(ShownTopic, ThreadOption.UserInterface) { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class OnActivatedAttribute : EventSubscriptionAttribute
    {
      public OnActivatedAttribute() : base(ActivatedTopic, ThreadOption.UserInterface) { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class OnDeactivatedAttribute : EventSubscriptionAttribute
    {
      public OnDeactivatedAttribute() : base(DeactivatedTopic, ThreadOption.UserInterface) { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class OnClosedAttribute : EventSubscriptionAttribute
    {
      public OnClosedAttribute() : base(ClosedTopic, ThreadOption.UserInterface) { }
    }
  }
}
