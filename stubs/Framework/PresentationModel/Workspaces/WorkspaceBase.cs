// Stand-in for the framework's workspace base (Torderel.Framework.PresentationModel.Workspaces):
// the bookkeeping of the smart parts a workspace shows and the events it raises; the derived
// workspaces (deck, window, SDI, shell) place the controls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Torderel.Framework.PresentationModel.SmartParts;

namespace Torderel.Framework.PresentationModel.Workspaces
{
  public abstract class WorkspaceBase : IWorkspace
  {
    private readonly List<ISmartPart> smartParts = new List<ISmartPart>();

    public event EventHandler<WorkspaceCancelEventArgs> SmartPartClosing;
    public event EventHandler<WorkspaceEventArgs> SmartPartClosed;

    public ICollection<ISmartPart> SmartParts { get { return smartParts.ToList(); } }

    public void Show(object smartPart)
    {
      Show(smartPart, null);
    }

    public void Show(object smartPart, ISmartPartInfo smartPartInfo)
    {
      var part = Find(smartPart) ?? SmartPartAdapter.For(smartPart, null);
      if (smartPartInfo == null)
      {
        var provider = ControlOf(part) as ISmartPartInfoProvider ?? part as ISmartPartInfoProvider;
        if (provider != null) smartPartInfo = provider.GetSmartPartInfo(typeof(ISmartPartInfo));
      }
      if (!smartParts.Contains(part))
      {
        smartParts.Add(part);
        OnShow(part, ControlOf(part), smartPartInfo);
      }
      else
      {
        OnActivate(part, ControlOf(part));
      }
    }

    public void Activate(object smartPart)
    {
      var part = Find(smartPart);
      if (part == null) throw new ArgumentException("The smart part is not shown in this workspace.");
      OnActivate(part, ControlOf(part));
    }

    public void Close(object smartPart)
    {
      var part = Find(smartPart);
      if (part != null) TryClose(part, false);
    }

    /// <summary>Asks SmartPartClosing and closes the smart part unless it is refused; true when closed.</summary>
    internal bool TryClose(ISmartPart part, bool fromSystemCommand)
    {
      var closing = new WorkspaceCancelEventArgs(part.PlatformObject, fromSystemCommand);
      if (!RaiseSmartPartClosing(closing)) return false;
      CloseInternal(part);
      return true;
    }

    /// <summary>Asks the SmartPartClosing subscribers; true when the close may go on.</summary>
    protected bool RaiseSmartPartClosing(WorkspaceCancelEventArgs e)
    {
      var handler = SmartPartClosing;
      if (handler != null) handler(this, e);
      return !e.Cancel;
    }

    /// <summary>Removes the smart part, lets the derived workspace take its control away and raises SmartPartClosed.</summary>
    protected void CloseInternal(ISmartPart part)
    {
      if (!smartParts.Remove(part)) return;
      OnClose(part, ControlOf(part));
      var handler = SmartPartClosed;
      if (handler != null) handler(this, new WorkspaceEventArgs(part.PlatformObject));
    }

    protected ISmartPart Find(object smartPart)
    {
      return smartParts.FirstOrDefault(p => ReferenceEquals(p, smartPart) || ReferenceEquals(p.PlatformObject, smartPart));
    }

    protected static Control ControlOf(ISmartPart part)
    {
      return part.PlatformObject as Control;
    }

    protected abstract void OnShow(ISmartPart part, Control control, ISmartPartInfo info);

    protected abstract void OnActivate(ISmartPart part, Control control);

    protected abstract void OnClose(ISmartPart part, Control control);
  }
}
