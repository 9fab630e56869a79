// Stand-in for the framework's workspaces (Torderel.Framework.PresentationModel.Workspaces): a
// workspace shows smart parts (WinForms controls) and raises events when one is activated, closing
// or closed. The shell workspace is the application's main window (see ShellForm).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.Framework.PresentationModel.SmartParts;

namespace Torderel.Framework.PresentationModel.Workspaces
{
  public class WorkspaceEventArgs : EventArgs
  {
    public WorkspaceEventArgs(object smartPart)
    {
      SmartPart = smartPart;
    }

    /// <summary>The smart part's platform object (its control).</summary>
    public object SmartPart { get; private set; }
  }

  public class WorkspaceCancelEventArgs : WorkspaceEventArgs
  {
    public WorkspaceCancelEventArgs(object smartPart, bool isClosingFromSystemCommandClose) : base(smartPart)
    {
      IsClosingFromSystemCommandClose = isClosingFromSystemCommandClose;
    }

    public bool Cancel { get; set; }

    /// <summary>The user closes the window with its close box.</summary>
    public bool IsClosingFromSystemCommandClose { get; private set; }
  }

  public interface IWorkspace
  {
    event EventHandler<WorkspaceCancelEventArgs> SmartPartClosing;
    event EventHandler<WorkspaceEventArgs> SmartPartClosed;

    /// <summary>The smart parts shown in the workspace.</summary>
    ICollection<ISmartPart> SmartParts { get; }

    /// <summary>Shows a smart part (an ISmartPart or a control), with its own info.</summary>
    void Show(object smartPart);

    void Activate(object smartPart);

    void Close(object smartPart);
  }

  /// <summary>Creates workspaces by type name for a work item.</summary>
  public interface IWorkspaceManager
  {
    IWorkspace AddNewWorkspace(string name, string workspaceType, UIWorkItem workItem);
  }
}
